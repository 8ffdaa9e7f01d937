// The dialog factory that the crease and trim model hands its changes to, in place of the WPF
// factory of PS.JobProperty, which needs PresentationFramework (not in Mono): the model is compiled
// here over it (see the project file), and this keeps what it is handed.
namespace VELDEVAN.JobProperty
{
    public class CreaseTopTailTrimDialogFactory
    {
        public string Result { get; private set; }

        public object Value { get; private set; }

        public void SetFactoryProps(string result, object value)
        {
            Result = result;
            Value = value;
        }
    }
}
