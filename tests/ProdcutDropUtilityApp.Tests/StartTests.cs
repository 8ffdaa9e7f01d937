using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProdcutDropUtilityApp.Tests
{
    /// <summary>
    /// The start: the command line and the product. (ProductSystemManager, which holds them, keeps
    /// the starting window and so loads only where WPF is.)
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void OnlyTheDirectSwitchIsTakenFromTheCommandLine()
        {
            CommandLineInfo info = new CommandLineInfo();
            Assert.False(info.ParseArgData("/setting=a.galnetor"));
            Assert.False(info.IsDirect());

            Assert.True(info.ParseArgData("/direct"));
            Assert.False(info.ParseArgData("/other"));
            Assert.True(info.IsDirect());
        }

        [Fact]
        public void TheProductIsTheOneTheInstallerRegisters()
        {
            ProductUniqueInfo product = new ProductUniqueInfoFactory().CreateInstance();

            // The installer's droplet extension and the product's settings folder.
            Assert.Equal(".galnetor", product.DropletExtention);
            Assert.Equal("Galnetor", product.ProductFolderName);
            Assert.Equal("Galnetor Drop Utility", product.JobPropertyWndTitle);
            Assert.Equal(30, product.VersionMarginTopOffset);
        }
    }
}
