/*
 * Declares one transform that turns a data item into another data item.
 */
namespace PMSToolkit.Mapper
{
    interface IMapper
    {
        PMSToolkit.IDataItem transform(PMSToolkit.IDataItem data);
    }
}
