using Xunit;

namespace FentaRen.Tests
{
    public class Part006SecurityTests
    {
        [Fact]
        public void EncryptedPasswordDecryptsToTheSameText()
        {
            Security security = new Security();
            string sStored = security.EncryptString("s3cret!");

            Assert.NotEqual("s3cret!", sStored);
            // A separate Security instance decrypts it, so decrypting depends on nothing the
            // encrypting instance holds.
            Assert.Equal("s3cret!", new Security().DecryptString(sStored));
            Assert.Equal(string.Empty, security.DecryptString(string.Empty));
        }
    }
}
