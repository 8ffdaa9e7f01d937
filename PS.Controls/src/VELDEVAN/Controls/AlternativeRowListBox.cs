namespace VELDEVAN.Controls
{
    /// <summary>List box whose rows alternate between two looks (AlternationIndex 0 and 1).</summary>
    public class AlternativeRowListBox : ListBox
    {
        public AlternativeRowListBox()
        {
            AlternationCount = 2;
        }
    }
}
