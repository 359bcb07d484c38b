using System;

namespace PMSToolkit.Mapper
{
    /// <summary>
    /// Base of the mappers, which transform a request into the message sent to HCAI
    /// or a message received from HCAI into a data item.
    /// </summary>
    internal abstract class BaseMapper : IMapper
    {
        public BaseMapper()
        {
        }

        /// <summary>
        /// A mapper that only handles one direction leaves this in place. Calling it throws
        /// NotSupportedException, naming the concrete type.
        /// </summary>
        public virtual IDataItem transform(IDataItem data)
        {
            throw new NotSupportedException(GetType().Name + " does not transform data items.");
        }
    }
}
