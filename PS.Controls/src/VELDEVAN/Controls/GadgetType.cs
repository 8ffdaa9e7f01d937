namespace VELDEVAN.Controls
{
    /// <summary>How many cells a gadget takes on its grid row.</summary>
    public enum GadgetType
    {
        Single,
        Double,
    }

    /// <summary>Asks the user about a gadget; the answer goes back through the args' result.</summary>
    public delegate void GadgetWarningIF(object sender, GadgetWarningEventArgs e);

    /// <summary>Tells the user that a gadget could not do what was asked.</summary>
    public delegate void GadgetErrorIF(object sender, GadgetErrorEventArgs e);
}
