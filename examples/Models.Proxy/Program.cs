/*
 * Parses a process id and a target culture from exactly two arguments, reads all of standard input
 * as the source text, and wraps them in a Quicky with the stub requester and a signed-out login
 * facade. It prints the source application, process id and detected language, then the
 * translation, or the message of a length-limit exception. It returns 2 after a usage line on bad
 * arguments, else 0.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using DeepL.Models.Quicky;
using DeepL.Utilities.Extensions;
using Stubs;

namespace Models.Proxy
{
    /// <summary>
    /// Plays the library's caller: grabs the text on standard input as if it came from the process
    /// with the given id, and translates it to the given language through the stand-ins in stubs/.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            CultureInfo targetLanguage = null;
            try
            {
                if (args.Length == 2)
                {
                    targetLanguage = CultureInfo.GetCultureInfo(args[1]);
                }
            }
            catch (CultureNotFoundException)
            {
            }

            // With fewer than two arguments targetLanguage stays null, so the || short-circuits
            // before args[0] is read; an unknown culture name also ends here.
            if (targetLanguage == null || int.TryParse(args[0], out var processId).Not())
            {
                Console.Error.WriteLine("usage: Models.Proxy <process id> <target language, e.g. de or en-US> < text");
                return 2;
            }

            using (var quicky = new Quicky(processId, Console.In.ReadToEnd(), new TextTranslationRequesterStub(), new LoginFacadeStub()))
            {
                Console.WriteLine($"Source application: {quicky.SourceApplication}");
                Console.WriteLine($"Source process id: {quicky.SourceProcessId}");

                var detected = await quicky.DetectSourceLanguageAsync();
                Console.WriteLine($"Detected language: {detected.DetectedLanguage.Name}");

                // Only the two length-limit exceptions are caught; any other failure ends the
                // program.
                try
                {
                    var translation = await quicky.TranslateAsync(targetLanguage);
                    Console.WriteLine($"Translation ({targetLanguage.Name}): {translation.TranslatedText}");
                }
                catch (Exception exception) when (exception is DeepLQuickyTooLongSourceTextForFreeUsersException || exception is DeepLQuickyTooLongSourceTextException)
                {
                    Console.WriteLine(exception.Message);
                }
            }

            return 0;
        }
    }
}
