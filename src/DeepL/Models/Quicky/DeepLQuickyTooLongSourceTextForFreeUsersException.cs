using System;
using System.Runtime.Serialization;

namespace DeepL.Models.Quicky
{
    /// <summary>
    /// This class represents the <see cref="Exception"/> that is being thrown in case a user attempts to translate a text as free user via quicky that is too long.
    /// </summary>
    public class DeepLQuickyTooLongSourceTextForFreeUsersException : Exception
    {
        /// <summary>
        /// Kept separate from the general exception's text so that callers and logs can tell the
        /// signed-out limit apart from the overall one.
        /// </summary>
        private static readonly string defaultMessage = "The text is too long for free users to translate via quicky";

        /// <summary>
        /// Placeholder {0} is the current length and {1} the maximum, reversed against the
        /// constructor parameters. For example, max 1000 and length 1200 give "The text
        /// (length=1200) is too long for free users to translate via quicky (max=1000)".
        /// </summary>
        private static readonly string defaultFormatMessage = "The text (length={0}) is too long for free users to translate via quicky (max={1})";

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class.
        /// </summary>
        public DeepLQuickyTooLongSourceTextForFreeUsersException()
            : this(defaultMessage) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class with the serialized data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or the destination</param>
        protected DeepLQuickyTooLongSourceTextForFreeUsersException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class with an error message.
        /// </summary>
        /// <param name="message">A <see cref="string"/> that describes the error.</param>
        public DeepLQuickyTooLongSourceTextForFreeUsersException(string message)
            : base(message) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class with a specified error message and a reference to the inner <see cref="Exception"/> that is the cause of this exception.
        /// </summary>
        /// <param name="message">A <see cref="string"/> that describes the error.</param>
        /// <param name="innerException">The <see cref="Exception"/> that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public DeepLQuickyTooLongSourceTextForFreeUsersException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class with an inner <see cref="Exception"/> that the cause of this exception.
        /// </summary>
        /// <param name="innerException">The <see cref="Exception"/> that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public DeepLQuickyTooLongSourceTextForFreeUsersException(Exception innerException)
            : this(defaultMessage, innerException) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class and formats the message to make the length of the text and its allowed max length clear to the user.
        /// </summary>
        /// <param name="maxLength">The <see cref="int"/> that is the maximum text length that a free user account allows to be sent via quicky.</param>
        /// <param name="currentLength">The <see cref="int"/> that is the length of the text to translate via quicky.</param>
        public DeepLQuickyTooLongSourceTextForFreeUsersException(int maxLength, int currentLength)
            : this(string.Format(defaultFormatMessage, currentLength, maxLength)) { }

        /// <summary>
        /// Instantiates a new instance of a <see cref="DeepLQuickyTooLongSourceTextForFreeUsersException"/> class and formats the message to make the length of the text and its allowed max length clear to the user.
        /// </summary>
        /// <param name="maxLength">The <see cref="int"/> that is the maximum text length that a free user account allows to be sent via quicky.</param>
        /// <param name="currentLength">The <see cref="int"/> that is the length of the text to translate via quicky.</param>
        /// <param name="innerException">The <see cref="Exception"/> that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public DeepLQuickyTooLongSourceTextForFreeUsersException(int maxLength, int currentLength, Exception innerException)
            : this(string.Format(defaultFormatMessage, currentLength, maxLength), innerException) { }
    }
}
