/*
 * Replaces tokens delimited by a single indicator character, '$' by default, with values from a
 * list. Callers fill ReplacementValues and call Resolve, which protects doubled indicators,
 * replaces each listed token in list order while raising BeforeResolveToken (whose handler may
 * cancel a token) and AfterResolveToken, then restores the escapes and records skipped tokens in
 * LogMessage. Static helpers find token occurrences by regular expression and map built-in
 * effective credential names to values from supplied credentials or from the context object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CytaTro.Utils;

namespace RoyalDocumentLibrary.Utils
{
	/// <summary>
	/// Resolves tokens based on a stated token identifier and a collection of TokenInfoType
	/// </summary>
	public class TokenResolver
	{
		public const string TOKEN_THIS = "this.";

		public const char TOKEN_CHARACTER = '$';
		public static readonly string KeyboardTokenPattern = @"\{([^$\s][A-Za-z0-9:]+)\}";
		/// <summary>
		/// The first character may be anything except $ or whitespace, followed by one or more
		/// letters, digits or dots, so names need at least two characters: "$ab$" and "$this.Name$"
		/// match, while "$a$" and "$a b$" do not.
		/// </summary>
		public static readonly string ReplacementTokenPattern = @"\$([^$\s][A-Za-z0-9.]+)\$";
		/// <summary>
		/// Doubled indicators are swapped to this text during replacement so "$$" comes out as a
		/// literal "$".
		/// </summary>
		public const string ESCAPE_STRING = "<-pre-returnstring-escaping-special-algorythm-by-synolin>tits</-pre-returnstring-escaping-special-algorythm-by-synolin>";
		private const string POLICY_DO_NOT_ALLOW_REVEAL_PASSWORDS = "DoNotAllowRevealPasswords";

		public char TokenIndicator { get; set; }
		public string LogMessage { get; set; }
		public List<TokenInfoType> ReplacementValues { get; set; }

		/// <summary>
		/// Plain delegate fields initialised empty, so Resolve can invoke them without checking for
		/// subscribers.
		/// </summary>
		public EventHandler<TokenResolverEventArgs> BeforeResolveToken = delegate { };
		public EventHandler<TokenResolverEventArgs> AfterResolveToken = delegate { };

		public TokenResolver(char tokenIndicator = TOKEN_CHARACTER)
		{
			TokenIndicator = tokenIndicator;
		}

		public string Resolve(string stringToResolve)
		{
			var notFound = new StringBuilder();
			// Example with '$': "Pay $$5 to $Name$" with Name set to "Ann" becomes "Pay $5 to
			// Ann"; the swap happens first so "$$" is never read as part of a token.
			string returnString = stringToResolve.Replace(string.Format("{0}{0}", TokenIndicator), ESCAPE_STRING);

			// ReplacementValues must be set before calling. Each entry replaces every occurrence
			// of its token, so duplicate entries are harmless, and a value containing token text
			// can be replaced again by a later entry.
			foreach (TokenInfoType token in ReplacementValues)
			{
				var e = new TokenResolverEventArgs()
				{
					TokenData = token,
					Cancel = false,
				};
				BeforeResolveToken(this, e);

				// A cancelled token stays in the output with its delimiters, and AfterResolveToken
				// is not raised for it.
				if (e.Cancel)
				{
					notFound.AppendLine(string.Format("Token was ignored by policy {0}: {1}", token.PolicyName, token.PropertyName));
				}
				else
				{
					returnString = returnString.Replace(string.Format("{0}{1}{0}", TokenIndicator, token.PropertyName), token.PropertyValue);
					AfterResolveToken(this, e);
				}
			}

			returnString = returnString.Replace(ESCAPE_STRING, TokenIndicator.ToString());
			// Overwritten on each call, so it describes only the latest Resolve.
			LogMessage = notFound.ToString();
			return returnString;
		}

		public static List<string> GetTokens(string inputString, string pattern)
		{
			// Returns the full text of each match, delimiters included, in order of appearance and
			// with repeats.
			var query = from match in Regex.Matches(inputString, pattern).Cast<Match>()
						select match.Value;

			return query.ToList();
		}

		// for reference, the old token algorithm
		public static List<string> GetTokensOld(string inputString, char tokenCharacter)
		{
			// Scans character by character: a space ends a pending token, a doubled token
			// character is skipped as an escape, and text between two single token characters is
			// collected. Example: "a $x$ $$ $y" yields only "x".
			var returnList = new List<string>();
			bool tokenInProgress = false;
			int tokenStart = 0;
			int i = 0;
			while (i < inputString.Length)
			{
				if (inputString[i] == ' ')
				{
					tokenInProgress = false;
					i++;
					continue;
				}

				if (inputString[i] == tokenCharacter)
				{
					// Check the next character to see if it's also a token character. If it is then its an escape.
					if (i + 1 < inputString.Length && inputString[i + 1] == tokenCharacter)
					{
						tokenInProgress = false;
						i += 2;
						continue;
					}
					else if (tokenInProgress)
					{
						tokenInProgress = false;
						var token = inputString.Substring(tokenStart + 1, i - tokenStart - 1);
						if (token.Length > 0)
							returnList.Add(token);
					}
					else
					{
						tokenInProgress = true;
						tokenStart = i;
					}
				}
				i++;
			}
			return returnList;
		}

		/// <summary>
		/// Gets the token value from the stock unregistered properties, including any effective credentials
		/// that were passed in.
		/// </summary>
		/// <param name="token">String with the name of the token</param>
		/// <param name="contextObject">RoyalBase object associated with the string being resolved</param>
		/// <returns>TokenInfoType with the token value or null if the token was not found</returns>
		public TokenInfoType GetUnregisteredTokenInfo(string token, RoyalBase contextObject, CredentialInfo effectiveCredentials)
		{
			// The default case returns null, so callers can tell an unknown token from one whose
			// value is empty.
			var tokenInfo = new TokenInfoType(token, string.Empty, string.Empty); // default if not found

			switch (token)
			{
				// In every case supplied credentials, when present, take precedence over the
				// context object's effective values.
				case "EffectiveUsername":
					tokenInfo.PropertyValue = effectiveCredentials != null ? effectiveCredentials.Username : contextObject.EffectiveUsername;
					tokenInfo.PolicyName = string.Empty;
					break;
				case "EffectiveUserdomain":
					tokenInfo.PropertyValue =
						effectiveCredentials != null ? effectiveCredentials.Username.GetDomainFromString() : contextObject.EffectiveUsername.GetDomainFromString();
					tokenInfo.PolicyName = string.Empty;
					break;
				case "EffectiveUsernameWithoutDomain":
					tokenInfo.PropertyValue =
						effectiveCredentials != null ? effectiveCredentials.Username.GetUsernameFromString() : contextObject.EffectiveUsername.GetUsernameFromString();
					tokenInfo.PolicyName = string.Empty;
					break;
				case "EffectivePassword":
					tokenInfo.PropertyValue =
						effectiveCredentials != null ? effectiveCredentials.Password : contextObject.EffectivePassword;
					// Password and passphrase carry the policy name so a BeforeResolveToken
					// handler can cancel their substitution.
					tokenInfo.PolicyName = POLICY_DO_NOT_ALLOW_REVEAL_PASSWORDS;
					break;
				case "EffectiveKeyFile":
					tokenInfo.PropertyValue =
						effectiveCredentials != null ? effectiveCredentials.Keyfile : contextObject.EffectiveKeyFile;
					tokenInfo.PolicyName = string.Empty;
					break;
				case "EffectivePassphrase":
					tokenInfo.PropertyValue =
						effectiveCredentials != null ? effectiveCredentials.Passphrase : contextObject.EffectivePassphrase;
					tokenInfo.PolicyName = POLICY_DO_NOT_ALLOW_REVEAL_PASSWORDS;
					break;
				default:
					return null;
			}

			return tokenInfo;
		}
	}

	public class TokenResolverEventArgs : EventArgs
	{
		public TokenInfoType TokenData { get; set; }
		public bool Cancel { get; set; }
		public RoyalBase ContextObject { get; set; }
		public string ResolverMessage { get; set; }

		public TokenResolverEventArgs()
		{
			TokenData = null;
			Cancel = false;
			ResolverMessage = string.Empty;
		}
	}
}
