// Stand-in for the translation service, which the library's caller hands in and which can't be had
// here. DetectLanguage hands on to Lingua; Translate answers the source text unchanged.
using System.Globalization;
using System.Threading.Tasks;
using DeepL.Models.TextTranslation;
using Lingua;

namespace Stubs
{
    public class TextTranslationRequesterStub : ITextTranslationRequester
    {
        private readonly LanguageDetector languageDetector = LanguageDetectorBuilder.FromAllLanguages().WithLowAccuracyMode().Build();

        public Task<TextTranslationResult> Translate(string text, CultureInfo targetLanguage)
        {
            return Task.FromResult(new TextTranslationResult(text));
        }

        /// <summary>
        /// Answers the invariant culture where the language can't be told.
        /// </summary>
        public Task<DetectLanguageResult> DetectLanguage(string text)
        {
            var isoCode = this.languageDetector.DetectLanguageOf(text).IsoCode6391();
            var language = isoCode == IsoCode6391.None ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(isoCode.ToString().ToLowerInvariant());

            return Task.FromResult(new DetectLanguageResult(language));
        }
    }
}
