using System;
using System.Runtime.Remoting;
using System.Text;

namespace SOLLAVEX.CallTriggerCmd
{
    public class Program
    {
        // This method replaces letters with digit equivalents (if any), and removes any other non-digit characters
        // E.g.: '800-flowers' -> '8003569377'
        private static string replaceLettersAndStripNonDigits(string input)
        {
            // Replace letter with equivalent digit
            StringBuilder output = new StringBuilder();
            // Case is folded, so upper- and lower-case letters map to the same digit. Letters
            // outside A-Z pass Char.IsLetter but match no case, so they are dropped.
            foreach (char ch in input)
            {
                if (Char.IsLetter(ch))
                {
                    switch (ch.ToString().ToUpper())
                    {
                        case "A":
                        case "B":
                        case "C":
                            output.Append('2');
                            break;

                        case "D":
                        case "E":
                        case "F":
                            output.Append('3');
                            break;

                        case "G":
                        case "H":
                        case "I":
                            output.Append('4');
                            break;

                        case "J":
                        case "K":
                        case "L":
                            output.Append('5');
                            break;

                        case "M":
                        case "N":
                        case "O":
                            output.Append('6');
                            break;

                        // P-S and W-Z each span four letters, following the standard telephone
                        // keypad layout. Example: "800-flowers" gives f=3, l=5, o=6, w=9, e=3,
                        // r=7, s=7, so the result is "8003569377".
                        case "P":
                        case "Q":
                        case "R":
                        case "S":
                            output.Append('7');
                            break;

                        case "T":
                        case "U":
                        case "V":
                            output.Append('8');
                            break;

                        case "W":
                        case "X":
                        case "Y":
                        case "Z":
                            output.Append('9');
                            break;
                    }
                }
                // Accept only digits or symbols typically used for numbers
                else if (Char.IsDigit(ch) || ch == '+' || ch == '#' || ch == '*')
                {
                    // '+', '#' and '*' are kept because they are meaningful dial characters.
                    // Spaces, dashes, dots and parentheses are removed.
                    output.Append(ch);
                }
            }
            
            // This can be empty, for example when the input holds only punctuation, and it is
            // still passed on to be dialled.
            return output.ToString();
        }

        private static void makeCall(string destination)
        {
            // Unescaping runs before stripping, so "%2B1..." becomes "+1..." and the '+' survives.
            // Escaped punctuation such as "%28" becomes '(' and is then dropped.
            try
            {              
                // Convert the string to a processed destination: replace occurences of http escaped characters (e.g. %28, %29, etc.) with the unescaped string - e.g. '%28abc-123' becomes '(abc-123'
                // Also remove all symbols that are not pertinent to numbers, and replace letters with their digit equivalents (if any)
                string processedDestination = replaceLettersAndStripNonDigits(Uri.UnescapeDataString(destination));
                
                // Append to log
                LogHelper.Log(Environment.SpecialFolder.ApplicationData, "CallTriggerCmd.log",
                    String.Format("Start making call. Requested destination='{0}' - Processed destination='{1}'", destination, processedDestination));           
                         
                // Load settings from .ini file
                ConfigurationManager iniFile = new ConfigurationManager(
                    System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CallTriggerCmd"), "CallTriggerCmd.ini");
                
                // Trigger a call through the softphone notification plugin
                CallTriggerCmdServiceProvider serviceProvider = 
                        Activator.GetObject(typeof(CallTriggerCmdServiceProvider),
                        String.Format("{0}/CallTriggerCmdServiceProvider", iniFile.GetValue("Call Notifier", "ChannelUri", ""))) as CallTriggerCmdServiceProvider;
                
                // Activator.GetObject only builds a proxy without contacting the plugin. A channel
                // that cannot be reached surfaces here as a RemotingException. An empty ChannelUri
                // yields the bare path "/CallTriggerCmdServiceProvider", whose failure is caught
                // by the general handler.
                serviceProvider.MakeCall(processedDestination);
            }
            catch (RemotingException)
            {
                // The message holds the raw requested destination, not the processed one.
                string message = String.Format("Error triggering call to destination '{0}': check if BRIVOLIAPhone for Windows is running with the CallTriggerCmdPlugin properly configured.", 
                    destination);
                
                // Append to log
                LogHelper.Log(Environment.SpecialFolder.ApplicationData, "CallTriggerCmd.log", message);
                
                Console.WriteLine(message);
            }
            catch (Exception ex)
            {
                string message = String.Format("Error triggering call to destination '{0}': {1}", 
                   destination, ex.ToString());

                // Append to log
                LogHelper.Log(Environment.SpecialFolder.ApplicationData, "CallTriggerCmd.log", message);

                Console.WriteLine(message);
            }
        }

        private static void Main(string[] args)
        { 
            // "makecall:tel:" must be tested before "makecall:", because the shorter prefix also
            // matches. Otherwise "tel:" would stay in the destination, and its letters would turn
            // into the digits 835.
            if ((args.Length == 2) &&
                (args[0] == "-cmd"))
            {
                // Command expected from MIME encoded link on HTML canvas
                if (args[1].StartsWith("makecall:tel:"))
                {
                    // Include only the destination from the command. 
                    makeCall(args[1].Substring(13));
                    // Return so the usage text is printed only when no known command matched.
                    return;
                }

                // Command expected from standard HTML 'tel:' scheme links on HTML canvas
                if (args[1].StartsWith("makecall:"))
                {
                    // Include only the destination from the command. 
                    makeCall(args[1].Substring(9));
                    return;
                }
            }
            // This is reached for a wrong argument count, a missing "-cmd", or an unrecognised
            // command prefix.
            Console.WriteLine("usage:");
            Console.WriteLine("CallTriggerCmd.exe -cmd makecall:DESTINATION_NUMBER");
            Console.WriteLine("CallTriggerCmd.exe -cmd makecall:tel:DESTINATION_NUMBER");
        }
    }
}
