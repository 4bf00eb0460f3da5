using System;
using System.Collections.Generic;

namespace TorraVex.Core.Services
{
    /// <summary>
    /// A message for IUIService.ShowMessage/ShowListMessage: title, text, icon and the options the
    /// user can choose. Each option's handler runs when it is chosen; AddOption returns the message,
    /// so options can be chained.
    /// </summary>
    public class MessageToUser
    {
        /// <summary>
        /// The dialog button an option becomes: Positive, Negative or Neutral.
        /// </summary>
        public enum OptionStatus
        {
            Positive,
            Negative,
            Neutral
        }

        public class Option
        {
            public Option(string title, Func<bool> handler, OptionStatus status)
            {
                Title = title;
                Handler = handler;
                Status = status;
            }

            public string Title { get; private set; }

            public Func<bool> Handler { get; private set; }

            public OptionStatus Status { get; private set; }
        }

        private readonly List<Option> _options = new List<Option>();

        public MessageToUser()
        {
        }

        public MessageToUser(string title, string message)
        {
            Title = title;
            Message = message;
        }

        /// <summary>
        /// A message with one option, added as AddOption(optionTitle, handler) adds it.
        /// </summary>
        public MessageToUser(string title, string message, string optionTitle, Func<bool> handler)
            : this(title, message)
        {
            AddOption(optionTitle, handler);
        }

        public string Title { get; set; }

        public string Message { get; set; }

        public MessageIcon Icon { get; set; }

        /// <summary>
        /// True shows the options as a list to choose from instead of dialog buttons.
        /// </summary>
        public bool DisplayAsChoices { get; set; }

        /// <summary>
        /// The options in the order they were added.
        /// </summary>
        public List<Option> Options
        {
            get { return _options; }
        }

        /// <summary>
        /// An option given without a status is the dismissing one (Negative), as the callers'
        /// Cancel/OK pairs next to an explicit Positive option show.
        /// </summary>
        public MessageToUser AddOption(string title, Func<bool> handler, OptionStatus status = OptionStatus.Negative)
        {
            _options.Add(new Option(title, handler, status));
            return this;
        }
    }
}
