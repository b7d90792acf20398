/*
 * xUnit tests for Quicky against the fake requester and login facade. CreateQuicky names the test
 * process itself as the source, and each test then checks what reached the requester: text and
 * target culture passed through, results returned by reference, length limits applied before any
 * request, and the source application name.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Xunit;

namespace DeepL.Models.Quicky.Tests
{
    public class QuickyTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so every test starts with a
        /// fresh requester whose Requests is zero.
        /// </summary>
        private readonly FakeTextTranslationRequester requester = new FakeTextTranslationRequester();

        private Quicky CreateQuicky(string sourceText, bool isLoggedIn)
        {
            return new Quicky(Environment.ProcessId, sourceText, this.requester, new FakeLoginFacade(isLoggedIn));
        }

        [Fact]
        public async Task TranslateAsyncHandsTextAndTargetLanguageToTheRequester()
        {
            using (var quicky = this.CreateQuicky("Hallo", false))
            {
                var target = CultureInfo.GetCultureInfo("en-US");

                var result = await quicky.TranslateAsync(target);

                Assert.Same(this.requester.TranslationResult, result);
                Assert.Equal("Hallo", this.requester.ReceivedText);
                Assert.Same(target, this.requester.ReceivedTargetLanguage);
            }
        }

        [Fact]
        public async Task DetectSourceLanguageAsyncSendsTheWholeTextWithoutALengthCheck()
        {
            // 6000 characters exceed both translation limits, so this shows that detection skips
            // the length check.
            var text = new string('a', 6000);
            using (var quicky = this.CreateQuicky(text, false))
            {
                var result = await quicky.DetectSourceLanguageAsync();

                Assert.Same(this.requester.DetectLanguageResult, result);
                Assert.Equal(text, this.requester.ReceivedText);
            }
        }

        [Fact]
        public void SourceApplicationNamesTheProcessOrIsEmpty()
        {
            // The second Quicky uses int.MaxValue as an id no running process is expected to have;
            // the last assertion expects an empty string for it, not null.
            using (var quicky = this.CreateQuicky("Hallo", false))
            using (var unknown = new Quicky(int.MaxValue, "Hallo", this.requester, new FakeLoginFacade(false)))
            {
                Assert.Equal(Process.GetCurrentProcess().ProcessName, quicky.SourceApplication);
                Assert.Equal(Environment.ProcessId, quicky.SourceProcessId);
                Assert.Equal(string.Empty, unknown.SourceApplication);
            }
        }

        [Fact]
        public async Task TranslateAsyncThrowsForTooLongTextsBeforeAnyRequest()
        {
            // Limits traced: a signed-out user at 1001 characters gets the free-user exception, a
            // signed-in one at 5001 the general one, and a signed-out one at 6000 still gets the
            // free-user exception rather than the general one.
            var freeUser = await Assert.ThrowsAsync<DeepLQuickyTooLongSourceTextForFreeUsersException>(() => this.CreateQuicky(new string('a', 1001), false).TranslateAsync(CultureInfo.InvariantCulture));
            var proUser = await Assert.ThrowsAsync<DeepLQuickyTooLongSourceTextException>(() => this.CreateQuicky(new string('a', 5001), true).TranslateAsync(CultureInfo.InvariantCulture));
            await Assert.ThrowsAsync<DeepLQuickyTooLongSourceTextForFreeUsersException>(() => this.CreateQuicky(new string('a', 6000), false).TranslateAsync(CultureInfo.InvariantCulture));

            Assert.Equal("The text (length=1001) is too long for free users to translate via quicky (max=1000)", freeUser.Message);
            Assert.Equal("The text (length=5001) is too long to translate via quicky (max=5000)", proUser.Message);
            // Zero shows that each length check threw before the requester was called.
            Assert.Equal(0, this.requester.Requests);
        }

        [Fact]
        public async Task TranslateAsyncAcceptsTextsAtTheLimits()
        {
            await this.CreateQuicky(new string('a', 1000), false).TranslateAsync(CultureInfo.InvariantCulture);
            await this.CreateQuicky(new string('a', 5000), true).TranslateAsync(CultureInfo.InvariantCulture);

            // Both texts at exactly the limit pass, so each makes one request.
            Assert.Equal(2, this.requester.Requests);
        }
    }
}
