/*
 * Numeric outcome codes that classify the result of a submission.
 */
namespace XPMSToolkit
{
    public enum SubmissionResultType
    {
        Success = 0,
        ValidationError = 1,
        HCAIException = 2,
        OtherError = 3,
        None = 4,
    }
}
