namespace PMSToolkit.DataObjects
{
    class ProviderAdd : Provider
    {
        public ProviderAdd()
        {
            ProviderAddKeys key = new ProviderAddKeys();
        }
    }

    class ProviderUpdate : Provider
    {
        public ProviderUpdate()
        {
            ProviderUpdateKeys key = new ProviderUpdateKeys();
        }
    }

}
