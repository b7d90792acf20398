/*
 * Both methods add to one shared Requests counter and overwrite ReceivedText, so after several
 * calls only the last text is kept; Translate also records the target culture. Each result is
 * created once per instance, so tests can check by reference that it was handed back unchanged.
 */
using System.Globalization;
using System.Threading.Tasks;
using DeepL.Models.TextTranslation;

namespace DeepL.Models.Quicky.Tests
{
    /// <summary>
    /// Records what reaches the requester and answers with fixed results.
    /// </summary>
    public class FakeTextTranslationRequester : ITextTranslationRequester
    {
        public TextTranslationResult TranslationResult { get; } = new TextTranslationResult("Hello");

        public DetectLanguageResult DetectLanguageResult { get; } = new DetectLanguageResult(CultureInfo.GetCultureInfo("de"));

        /// <summary>
        /// Counts Translate and DetectLanguage calls together; asserting zero shows that no call
        /// reached the requester.
        /// </summary>
        public int Requests { get; private set; }

        public string ReceivedText { get; private set; }

        public CultureInfo ReceivedTargetLanguage { get; private set; }

        public Task<TextTranslationResult> Translate(string text, CultureInfo targetLanguage)
        {
            this.Requests++;
            this.ReceivedText = text;
            this.ReceivedTargetLanguage = targetLanguage;
            return Task.FromResult(this.TranslationResult);
        }

        public Task<DetectLanguageResult> DetectLanguage(string text)
        {
            this.Requests++;
            this.ReceivedText = text;
            return Task.FromResult(this.DetectLanguageResult);
        }
    }
}
