namespace CustomInstaller
{
    /// <summary>
    /// Every request gives a GalnetorInfo; any unknown name also falls back to it.
    /// </summary>
    internal class ProductInfoFactory
    {
        public ProductInfoAbstract CreateInstance()
        {
            return new GalnetorInfo();
        }

        public ProductInfoAbstract CreateInstance(string productname)
        {
            ProductInfoAbstract product = null;
            if (productname == "Galnetor")
            {
                product = new GalnetorInfo();
            }
            else
            {
                product = CreateInstance();
            }
            return product;
        }

    }

}
