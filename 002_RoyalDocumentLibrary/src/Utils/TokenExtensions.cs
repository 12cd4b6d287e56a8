/*
 * Extends strings with token substitution against RoyalBase objects and with choosing a free copy
 * name inside a folder. The first ResolveTokens overload resolves against the context object,
 * then, when a second object is given, strips the "this." prefix from remaining tokens and
 * resolves them against that object with its own credentials. The second overload looks up each
 * token as a registered property, a registered password property or a built-in effective
 * credential token, and passes the collected values to a TokenResolver, which does the replacement
 * and raises the before and after callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CytaTro.Utils;

namespace RoyalDocumentLibrary.Utils
{
	public static class TokenExtensions
	{
		public static string ResolveTokens(this string inputString, RoyalBase contextObject, CredentialInfo effectiveCredentials = null, RoyalBase thisResolverObject = null, CredentialInfo thisResolverObjectCreds = null, Action<object, TokenResolverEventArgs> logAction = null, Action<object, TokenResolverEventArgs> beforeAction = null, Action<object, TokenResolverEventArgs> afterAction = null)
		{
			if (inputString == null)
				return string.Empty;

			// In this pass a "$this.X$" token is substituted only if the context object registers
			// a property under that exact dotted name; otherwise it stays in the output and is
			// reported through logAction.
			string output = ResolveTokens(inputString, contextObject, effectiveCredentials, logAction, beforeAction, afterAction);
			if (thisResolverObject == null)
				return output;

			bool thisFoundInMatches = false;

			var matches = TokenResolver.GetTokens(output, TokenResolver.ReplacementTokenPattern);
			foreach (string s in matches)
			{
				// Matches keep their $ delimiters, so they are stripped first. Example:
				// "$this.Name$" gives "this.Name", and every occurrence of that text in output
				// becomes "Name", leaving "$Name$" for the second pass.
				string tokenValue = s.Replace('$'.ToString(), string.Empty);
				if (tokenValue.StartsWith(TokenResolver.TOKEN_THIS))
				{
					// strip the this and then resolve it with the object
					output = output.Replace(tokenValue, tokenValue.Substring(TokenResolver.TOKEN_THIS.Length));
					thisFoundInMatches = true;
				}
			}

			if (thisFoundInMatches)
				output = ResolveTokens(output, thisResolverObject, thisResolverObjectCreds, logAction, beforeAction, afterAction);

			return output;
		}

		public static string ResolveTokens(this string inputString, RoyalBase contextObject, CredentialInfo effectiveCredentials, Action<object, TokenResolverEventArgs> logAction = null, Action<object, TokenResolverEventArgs> beforeResolveTokenCallback = null, Action<object, TokenResolverEventArgs> afterResolveTokenCallback = null)
		{
			if (inputString == null)
				return string.Empty;

			// With no context object nothing is looked up and the input is returned as is,
			// including any "$$" escapes.
			if (contextObject == null)
				return inputString;

			var notFound = new StringBuilder();

			var resolver = new TokenResolver();
			var replacementValues = new List<TokenInfoType>();

			resolver.BeforeResolveToken += (object sender, TokenResolverEventArgs e) =>
			{
				if (beforeResolveTokenCallback != null)
					beforeResolveTokenCallback(sender, e);
			};
			resolver.AfterResolveToken += (object sender, TokenResolverEventArgs e) =>
			{
				if (afterResolveTokenCallback != null)
					afterResolveTokenCallback(sender, e);
			};

			// Find all the tokens in our input string. See if our context object has those
			// token as a registered property. If so, add to our replacement values list.
			var tokens = TokenResolver.GetTokens(inputString, TokenResolver.ReplacementTokenPattern);
			foreach (var t in tokens)
			{
				string token = t.Replace('$'.ToString(), string.Empty);

				string policyName = string.Empty;
				// The policy name lets a BeforeResolveToken handler cancel password values; it is
				// only used if the token is found among the registered properties.
				if (contextObject.RegisteredPasswordProperties.ContainsKey(token))
					policyName = "DoNotAllowRevealPasswords";

				// check for password/property first to see if we can give a generic
				// message if we can't resolve check passwords first, because it's a subset
				// of properties and will also return false to: IsRegisteredProperty
				if (!contextObject.RegisteredPasswordProperties.ContainsKey(token) && !contextObject.RegisteredProperties.ContainsKey(token))
				{
					// couldn't find the property, try the resolver's unregistered properties
					// check to see if it's in the unregisted property list
					var unregisteredToken = resolver.GetUnregisteredTokenInfo(token, contextObject, effectiveCredentials);
					if (unregisteredToken != null)
					{
						replacementValues.Add(unregisteredToken);
					}
					else
					{
						// Looks like the token they are trying to use is not valid
						notFound.AppendLine(token);
					}
				}
				else
				{
					replacementValues.Add(new TokenInfoType(token, contextObject.GetPropertyValueByName(token), policyName));
				}
			}

			// Unknown tokens are gathered one per line and sent in a single logAction call; they
			// stay in the output as written because no replacement value exists for them.
			if (!string.IsNullOrWhiteSpace(notFound.ToString()) && logAction != null)
				logAction(null, new TokenResolverEventArgs()
				{
					ResolverMessage = notFound.ToString(),
					ContextObject = contextObject
				});

			resolver.ReplacementValues = replacementValues;

			return resolver.Resolve(inputString);
		}

		/// <summary>
		/// Returns the name unchanged if no direct child has it; otherwise "Web" becomes "Web -
		/// Duplicate", or "Web - Duplicate 2" when that name is already taken, and a name such as
		/// "Web - Duplicate 3" counts upward from 3 until a free name is found.
		/// </summary>
		public static string FindDuplicateName(this string name, RoyalFolder folder)
		{
			if (folder.GetChildren(false).Where(c => c.Name == name).Count() == 0)
				return name;

			if (!name.Contains(" - Duplicate ") && !name.EndsWith(" - Duplicate"))
			{
				string DupName = string.Format("{0} - Duplicate", name);
				if (folder.GetRoyalObject<RoyalBase>().Where(n => n.Name == DupName).Count() > 0)
				{
					return FindDuplicateName(string.Format("{0} {1}", DupName, 2), folder);
				}
				return DupName;
			}
			else if (name.EndsWith(" - Duplicate"))
				return FindDuplicateName(string.Format("{0} {1}", name, 2), folder);
			else
			{
				try
				{
					// Example: "Web - Duplicate 3" splits into four words with "Duplicate" second
					// to last and "3" last; a name whose last word is not a number gets " -
					// Duplicate" appended instead.
					string[] split = name.Split(" ".ToCharArray());
					if (split.Length > 3 && split[split.Length - 2] == "Duplicate")
					{
						int numDuplicated = 0;
						if (int.TryParse(split[split.Length - 1], out numDuplicated))
						{
							split[split.Length - 1] = numDuplicated.ToString();
							string NewName = string.Join(" ", split);
							while (folder.GetRoyalObject<RoyalBase>().Where(n => n.Name == NewName).Count() > 0)
							{
								numDuplicated++;
								split[split.Length - 1] = numDuplicated.ToString();
								NewName = string.Join(" ", split);
							}
							return NewName;
						}
					}
					return string.Format("{0} - Duplicate", name);
				}
				catch
				{
					return string.Format("{0} - Duplicate", name);
				}
			}
		}
	}

	/// <summary>
	/// One replacement: the token name without delimiters, the value to substitute, and an optional
	/// policy name that BeforeResolveToken handlers can inspect.
	/// </summary>
	public class TokenInfoType
	{
		public string PropertyName { get; set; }
		public string PropertyValue { get; set; }
		public string PolicyName { get; set; }

		public TokenInfoType(string propertyName, string propertyValue, string policyName = "")
		{
			PropertyName = propertyName;
			PropertyValue = propertyValue;
			PolicyName = policyName;
		}
	}
}
