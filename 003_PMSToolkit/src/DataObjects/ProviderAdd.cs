/*
 * Two empty Provider subclasses that add nothing but a distinct type.
 */
namespace PMSToolkit.DataObjects
{
    class ProviderAdd : Provider
    {
        public ProviderAdd()
        {
        }
    }

    class ProviderUpdate : Provider
    {
        public ProviderUpdate()
        {
        }
    }

}
