/*
 * Parses the command line and sends each request to one of four paths: an XML document submission
 * through HCAISubmission, or an insurer, provider or facility profile lookup that authenticates
 * first and writes a report. Every path takes the switch, user name and password from fixed
 * positions, and executedFlag records whether any path ran so that the usage text can be printed
 * otherwise.
 */
using System;
using System.IO;
using XPMSToolkit;
using TorneTro;

namespace HCAISubmitterCmd
{
    class Program
    {
        static void Main(string[] args)
        {
            // GetCommandLineArgs puts the program name at index 0, so a length above 4 means at
            // least four user arguments, e.g. "HCAISubmitterCmd.exe -D user pass doc.xml" gives
            // length 5.
            Boolean executedFlag = Environment.GetCommandLineArgs().Length > 4;
            if (executedFlag)
            {
                // Cleared again so that only a recognised switch (and, for -D, an existing file)
                // stops the usage text from printing.
                executedFlag = false;
                // Matching is case-insensitive and ignores surrounding spaces, so "-d " is treated
                // as "-D".
                string CommandType = Environment.GetCommandLineArgs()[1].ToUpper().Trim();
                if (CommandType == "-D") //Submit document
                {
                    string XMLFilePath = Environment.GetCommandLineArgs()[4];
                    // If the file is missing, executedFlag stays false and the usage text is
                    // printed instead of a submission.
                    if (File.Exists(XMLFilePath))
                    {
                        executedFlag = true;
                        string sUserName = Environment.GetCommandLineArgs()[2];
                        string sPassword =Environment.GetCommandLineArgs()[3];
                        // The report path stays empty unless a fifth user argument is given.
                        string sReportFilePath = "";
                        if (Environment.GetCommandLineArgs().Length > 5)
                        {
                            sReportFilePath = Environment.GetCommandLineArgs()[5];
                        }
                        // Arguments are positional, so a run mode can only be supplied after a
                        // report path; "t" is uppercased to "T".
                        string sRunningMode = "P";
                        if (Environment.GetCommandLineArgs().Length > 6)
                        {
                            sRunningMode = Environment.GetCommandLineArgs()[6].ToUpper();
                        }
                        HCAISubmission Submitter = new HCAISubmission(XMLFilePath);
                        Submitter.submit(sUserName, sPassword, XMLFilePath, sReportFilePath, sRunningMode);
                    }
                } else if (CommandType == "-I") //Insurer Profile
                {
                    // For the profile switches the fourth user argument is used as the report
                    // output path, not as an input file, and no existence check is made.
                    executedFlag = true;
                    string sUserName = Environment.GetCommandLineArgs()[2];
                    string sPassword = Environment.GetCommandLineArgs()[3];
                    string sReportFilePath =Environment.GetCommandLineArgs()[4];
                    InsurerInfo Insurer = new InsurerInfo();
                    Insurer.setAuthentication(sUserName, sPassword);
                    // "000" is the only error type that counts as success; any other value prints
                    // the error detail and skips the profile request.
                    if (Insurer.getErrorType() == "000")
                    {
                        Insurer.getInsurerProfile(sReportFilePath);
                    }else
                    {
                        Console.WriteLine(Insurer.getErrorDetail());
                    }
                } else if (CommandType == "-P") //Provider Profile
                {
                    executedFlag = true;
                    string sUserName = Environment.GetCommandLineArgs()[2];
                    string sPassword = Environment.GetCommandLineArgs()[3];
                    string sReportFilePath = Environment.GetCommandLineArgs()[4];
                    ProviderInfo Provider = new ProviderInfo();
                    Provider.setAuthentication(sUserName, sPassword);
                    // Same authenticate-then-fetch order as the insurer path, with the report
                    // written to the path from the fourth user argument.
                    if (Provider.getErrorType() == "000")
                    {
                        Provider.getProviderProfile(sReportFilePath);
                    }
                    else
                    {
                        Console.WriteLine(Provider.getErrorDetail());
                    }
                } else if (CommandType == "-F") //Facility Profile
                {
                    executedFlag = true;
                    string sUserName = Environment.GetCommandLineArgs()[2];
                    string sPassword = Environment.GetCommandLineArgs()[3];
                    string sReportFilePath = Environment.GetCommandLineArgs()[4];
                    FacilityInfo Facility = new FacilityInfo();
                    Facility.setAuthentication(sUserName, sPassword);
                    // Same authenticate-then-fetch order as the insurer and provider paths.
                    if (Facility.getErrorType() == "000")
                    {
                       Facility.getFacilityProfile(sReportFilePath);
                    }
                    else
                    {
                        Console.WriteLine(Facility.getErrorDetail());
                    }
                }
            }
            // Reached with the flag false when there are too few arguments, the switch is not
            // recognised, or the -D input file does not exist.
            if (!executedFlag)
            {
                Console.WriteLine("You may miss necessary arguments to run this application.");
                Console.WriteLine("Format:");
                Console.WriteLine("HCAISubmitterCmd.exe RunSwitch UserName Password InputFile [OutputFile] [RunMode]");
                Console.WriteLine("RunSwitch: HCAI-I: Insurer; -P: Provider; -F: facility; -D: OCF document submission");
                Console.WriteLine("UserName: HCAI PMS user name.");
                Console.WriteLine("Password: HCAI PMS password.");
                Console.WriteLine("InputFile: Input file name.");
                Console.WriteLine("OutputFile: The result file name. Optional when RunMode is not used.");
                Console.WriteLine("RunMode: Running mode. By default it is P. P for Production, and T for Test.");

            }
        }
    }
}
