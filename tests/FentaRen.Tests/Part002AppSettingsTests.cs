using System.Drawing;
using FentaRen.AppSettings;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time, so no other test changes the shared tables
    /// while this one runs.
    /// </summary>
    [Collection("Database")]
    public class Part002AppSettingsTests
    {
        private readonly Database db;

        public Part002AppSettingsTests(Database db)
        {
            this.db = db;
        }

        [Fact]
        public void SettingsSavedAreReadBackByANewInstance()
        {
            Settings settings = new Settings(db.Connection);
            settings.TitleBarText = "Station 9 Volunteer FD";
            settings.Canadian = true;
            settings.ApparatusCheckIntervalDays = 14;
            settings.Latitude = 44.5;
            settings.MenuColor = Color.FromArgb(255, 10, 20, 30);
            settings.invoiceOptions.IncidentFlatRate = 125.5;
            Assert.True(settings.Save());

            // A second instance is built so the values asserted come from the database, not from
            // the object that set them.
            Settings readBack = new Settings(db.Connection);
            Assert.Equal("Station 9 Volunteer FD", readBack.TitleBarText);
            Assert.True(readBack.Canadian);
            Assert.Equal(14, readBack.ApparatusCheckIntervalDays);
            Assert.Equal(44.5, readBack.Latitude);
            // Colors are compared by ToArgb because Color equality also compares how the color was
            // made, not only its channels.
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), readBack.MenuColor.ToArgb());
            Assert.Equal(125.5, readBack.invoiceOptions.IncidentFlatRate);
        }

        [Fact]
        public void NotificationsAreLoadedWithTheirEmailChoices()
        {
            // The table is emptied first so Assert.Single sees only the row inserted here.
            db.Execute("DELETE FROM Notifications");
            db.Execute("INSERT INTO Notifications (EmailAddress, SendApparatusCheckEmails, SendExpirationEmails, GroupID) VALUES (@p0, @p1, @p2, @p3)",
                "chief@example.org", (int)SendEmail.SEND, (int)SendEmail.ONLYPROBLEMS, 3);

            Settings settings = new Settings(db.Connection);

            Notification notification = Assert.Single(settings.listNotifications);
            Assert.Equal("chief@example.org", notification.EmailAddress);
            Assert.Equal(SendEmail.SEND, notification.SendApparatusCheckEmails);
            Assert.Equal(SendEmail.ONLYPROBLEMS, notification.SendExpirationEmails);
        }
    }
}
