/*
 * Holds one captured text and the process it came from, and passes the text to the text
 * translation requester for language detection or translation. The constructor looks up the
 * process display name once. Before a translation request, the text length is checked against
 * Constants, so an over-long text throws without any request being sent.
 */
using DeepL.Models.Account;
using DeepL.Models.TextTranslation;
using DeepL.Utilities;
using DeepL.Utilities.Extensions;
using System;
using System.Globalization;
using System.Reactive;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace DeepL.Models.Quicky
{
    class Quicky : IQuicky
    {
        #region Fields and properties

        private readonly ILoginFacade loginFacade;
        private readonly ITextTranslationRequester textTranslationRequester;

        public string SourceText { get; }
        public string SourceApplication { get; }

        public int SourceProcessId { get; }

        private readonly Subject<Unit> disposalSubject = new Subject<Unit>();

        #endregion

        #region Constructors

        public Quicky(int sourceProcessId, string sourceText, ITextTranslationRequester textTranslationRequester, ILoginFacade loginFacade)
        {
            this.loginFacade = loginFacade;
            this.textTranslationRequester = textTranslationRequester;
            this.SourceText = sourceText;
            // A null display name becomes an empty string, so SourceApplication is never null.
            SourceApplication = new ProcessInfo(sourceProcessId).DisplayName ?? string.Empty;
            SourceProcessId = sourceProcessId;
        }

        #endregion

        #region Methods

        public async Task<DetectLanguageResult> DetectSourceLanguageAsync()
        {
            return await this.textTranslationRequester.DetectLanguage(SourceText);
        }

        public async Task<TextTranslationResult> TranslateAsync(CultureInfo targetLanguage)
        {
            // Example: 1200 characters while logged out exceeds 1000 and throws the free-user
            // exception; when logged in, the same text passes this check.
            if (this.loginFacade.CurrentUser.IsLoggedIn.Not() && SourceText.Length > Constants.QuickyMaxSourceTextLengthFreeUser)
            {
                throw new DeepLQuickyTooLongSourceTextForFreeUsersException(Constants.QuickyMaxSourceTextLengthFreeUser, SourceText.Length);
            }

            // Logged-out text that gets here is at most 1000 characters, so in practice this caps
            // logged-in users at 5000.
            if (SourceText.Length > Constants.QuickyMaxSourceTextLengthProUser)
            {
                throw new DeepLQuickyTooLongSourceTextException(Constants.QuickyMaxSourceTextLengthProUser, SourceText.Length);
            }

            return await this.textTranslationRequester.Translate(SourceText, targetLanguage).ConfigureAwait(false);
        }

        #endregion

        #region IDisposable methods

        public void Dispose()
        {
            // Completes the subject before disposing it, so any subscriber is told of completion
            // first.
            this.disposalSubject.OnCompleted();
            this.disposalSubject.Dispose();
        }

        #endregion
    }
}
