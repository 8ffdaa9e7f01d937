/*
 * Sets up the back spot-replacement text box. It caps the box at 512 characters and attaches an
 * input filter whose blocked characters depend on the current locale.
 */
using PS = VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
  public partial class SpTonerPlateReplaceBack : VELDEVAN.Controls.UserControl,IJobProperty
  {
    private const string DISABLETEXT = "=;";
    private const string DISABLETEXT_NT = ",=";

    public SpTonerPlateReplaceBack()
    {
      InitializeComponent();

      this.SpTonerPlateReplaceSpotBackText.MaxLength = 512;

      var tf = new PS.TextInputFilter();
      // In the four listed locales the comma takes the semicolon's place, so the filter blocks
      // comma and equals. In every other locale, including one that is not set, it blocks equals
      // and semicolon.
      if (PS.AppSettings.Current.CurrentLocale == "de-DE" || PS.AppSettings.Current.CurrentLocale == "es-ES"
        || PS.AppSettings.Current.CurrentLocale == "it-IT" || PS.AppSettings.Current.CurrentLocale == "fr-FR")
      {
        tf.SetProhibitedChars(DISABLETEXT_NT);
      }
      else
      {
        tf.SetProhibitedChars(DISABLETEXT);
      }
      tf.AddTextChangedEventHander(SpTonerPlateReplaceSpotBackText);
    }
  }
}
