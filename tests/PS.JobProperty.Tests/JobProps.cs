using System.Reflection;
using System.Xml.Linq;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Xunit;

namespace PS.JobProperty.Tests
{
    /// <summary>
    /// The default job properties as the job property dialog gets them in Standalone mode: the
    /// model loads the template properties that the mock queue service answers with.
    /// </summary>
    public class JobProps : DefaultJobPropsModel
    {
        /// <summary>
        /// The rules of the job property items settings (what a change conflicts with). In the
        /// product the application hands them out; here the test does.
        /// </summary>
        public static XElement Rules = new XElement("JobPropertyItems");

        public static JobProps Load(XElement rules = null)
        {
            ServiceLocator.Standalone = true;
            var model = new JobProps();
            // The model reads its rules once, from the application; the test stands in for it.
            typeof(JobPropsFoundationModel).GetField("_xRoot", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(model, rules ?? Rules);
            bool? loaded = null;
            model.Load(result => loaded = result);
            Assert.True(loaded, "the defaults load");
            return model;
        }

        /// <summary>The special pages as the model hands them to the service.</summary>
        public PropArray SpecialPagesForService()
        {
            return CreateSpecialPagesPropArray();
        }
    }
}
