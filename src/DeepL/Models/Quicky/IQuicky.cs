/*
 * Exposes the process a captured text came from, plus async translation and language detection;
 * implementers are disposable.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using DeepL.Models.TextTranslation;

namespace DeepL.Models.Quicky
{
    public interface IQuicky : IDisposable
    {
        string SourceApplication { get; }

        int SourceProcessId { get; }

        /// <summary>
        /// Only the target language is passed in; the source text is held by the implementation.
        /// </summary>
        Task<TextTranslationResult> TranslateAsync(CultureInfo targetLanguage);

        Task<DetectLanguageResult> DetectSourceLanguageAsync();
    }
}
