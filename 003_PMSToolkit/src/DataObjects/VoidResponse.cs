/*
 * A void response read from XML, with its result status code reported as Success or Failure.
 */
namespace PMSToolkit.DataObjects
{
    class VoidResponse : XmlDataItem
    {
        protected override string Translate(string key, string value)
        {
            VoidResponseKeys keys = new VoidResponseKeys();
            if (key == keys.Result)
            {
                // Only the status code "nullified" counts as success, and any other value,
                // including null, gives Failure.
                if (value == "nullified")
                {
                    return "Success";
                }
                else
                {
                    return "Failure";
                }
            }
            return base.Translate(key, value);
        }
    }
}
