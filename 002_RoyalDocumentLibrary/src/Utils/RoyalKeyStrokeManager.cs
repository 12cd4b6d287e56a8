/*
 * Splits a macro key sequence into an ordered list of strokes: one per recognised brace token,
 * plus one per run of text between tokens, and each text run is parsed the same way a token is.
 * Line breaks are first rewritten as {ENTER}; "\r\n" is replaced before the lone characters, so a
 * Windows line ending gives one {ENTER}, not two.
 */
using System;
using System.Collections.Generic;

namespace RoyalDocumentLibrary.Utils
{
    public class RoyalKeyStrokeManager
    {
        /// <summary>
        /// Sequence for the macro manager
        /// </summary>
        public List<RoyalKeyStroke> KeyStrokes { get; set; }

        /// <summary>
        /// Leaves KeyStrokes null until it is assigned.
        /// </summary>
        public RoyalKeyStrokeManager() { }

        public RoyalKeyStrokeManager(string keySequence)
        {
            KeyStrokes = ParseKeySequence(keySequence);
        }

        public virtual void ExecuteKeyStrokes()
        {
        }

        public List<RoyalKeyStroke> ParseKeySequence(string keySequence)
        {
            // normalize the line seperators to {ENTER}
            keySequence = keySequence
                .Replace("\r\n", "{ENTER}")
                .Replace("\r", "{ENTER}")
                .Replace("\n", "{ENTER}");

            List<RoyalKeyStroke> result = new List<RoyalKeyStroke>();

            List<String> tokens = TokenResolver.GetTokens(keySequence, TokenResolver.KeyboardTokenPattern);

            int lastIndex = 0;

            // At each '{', the first token in list order that occurs exactly at i wins; a '{' that
            // matches no token stays part of the text. Example: "ab{ENTER}c" with {ENTER} among
            // the tokens yields "ab", "{ENTER}" and the trailing "c".
            for (int i = 0; i < keySequence.Length; i++)
                if (keySequence[i] == '{')
                    foreach (String token in tokens)
                    {
                        int tempIndex = keySequence.IndexOf(token, i);

                        if (tempIndex == i)
                        {
                            String str = keySequence.Substring(lastIndex, i - lastIndex);

                            if (!String.IsNullOrEmpty(str))
                                result.Add(new RoyalKeyStroke(str));

                            result.Add(new RoyalKeyStroke(token));

                            i = tempIndex + token.Length - 1;
                            lastIndex = tempIndex + token.Length;

                            break;
                        }
                    }

            if (lastIndex < keySequence.Length)
            {
                string trailingText = keySequence.Substring(lastIndex);

                result.Add(new RoyalKeyStroke(trailingText));
            }

            return result;
        }
    }
}
