/*
 * Carries the culture a detection call settled on; it is set once in the constructor and read-only
 * afterwards.
 */
using System.Globalization;

namespace DeepL.Models.TextTranslation
{
    /// <summary>
    /// The answer of <see cref="ITextTranslationRequester.DetectLanguage"/>.
    /// </summary>
    public class DetectLanguageResult
    {
        public CultureInfo DetectedLanguage { get; }

        public DetectLanguageResult(CultureInfo detectedLanguage)
        {
            this.DetectedLanguage = detectedLanguage;
        }
    }
}
