namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// A combo box entry that shows its text and carries a call's ID.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
