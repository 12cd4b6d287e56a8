/*
 * Generates random strings from a configurable character set, drawing every character from a
 * cryptographic random source. Two settings types feed it: JalmeTixSettings holds simple on/off
 * choices, and ToComplexSettings turns them into a JalmeTixSettingsComplex that resolves each
 * choice into a concrete character string. Generate reads Length and AllowedCharacters from the
 * current Settings on every call, so replacing Settings affects the next call.
 */
using System;
using System.Security.Cryptography;

namespace CytaTro.Utils
{
    public class JalmeTix
    {
        /// <summary>
        /// Created once per instance and reused by NextIndex for every character.
        /// </summary>
        private readonly RandomNumberGenerator m_random;

        public JalmeTixSettingsComplex Settings { get; set; }

        /// <summary>
        /// Index i of StrengthLevelNames pairs with index i of StrengthLevelColors; both hold five
        /// entries, weakest first.
        /// </summary>
        public static readonly string[] StrengthLevelNames = new string[]{
            "Very Weak",
            "Weak",
            "So-so",
            "Fair",
            "Great",
        };
        public static readonly string[] StrengthLevelColors = new string[]{
            "#c50000",
            "#d83616",
            "#f57618",
            "#d6c400",
            "#7ad151",
        };

        /// <summary>
        /// The parameterless form uses the complex defaults: length 8, drawn from the full
        /// lowercase, uppercase, digit and symbol sets.
        /// </summary>
        public JalmeTix() : this (new JalmeTixSettingsComplex())
        {
        }

        public JalmeTix(JalmeTixSettings simpleSettings) : this (simpleSettings.ToComplexSettings())
        {
        }

        public JalmeTix(JalmeTixSettingsComplex settings)
        {
            m_random = RandomNumberGenerator.Create();
            Settings = settings;
        }

        /// <summary>
        /// Each position picks an index into the concatenated alphabet independently, so a
        /// character listed twice in a custom set is twice as likely. A Length of zero returns an
        /// empty string. An empty alphabet with a positive Length makes NextIndex take a modulo by
        /// zero, which throws DivideByZeroException.
        /// </summary>
        public string Generate()
        {
            var passLength = Settings.Length;
            var validChars = Settings.AllowedCharacters;
            var result = new char[passLength];

            for (var i = 0; i < passLength; ++i)
            {
                result[i] = validChars[NextIndex(validChars.Length)];
            }

            return new string(result);
        }

        /// <summary>
        /// Rejection sampling keeps the result uniform: values at or above limit are redrawn, so
        /// the accepted range is an exact multiple of maxExclusive. For maxExclusive 10,
        /// uint.MaxValue % 10 is 5 and limit is 4294967290, so each remainder 0 to 9 is produced by
        /// exactly 429496729 accepted values.
        /// </summary>
        private int NextIndex(int maxExclusive)
        {
            var bytes = new byte[4];
            var limit = uint.MaxValue - (uint.MaxValue % (uint)maxExclusive);
            uint value;
            do
            {
                m_random.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            }
            while (value >= limit);
            return (int)(value % (uint)maxExclusive);
        }
    }

    /// <summary>
    /// Simple toggles for the generator; lowercase letters have no toggle because ToComplexSettings
    /// always passes true for them.
    /// </summary>
    public class JalmeTixSettings
    {
        public int Length { get; set; }

        public bool IncludeUpperCaseLetters { get; set; }

        public bool IncludeDigits { get; set; }

        public bool IncludeSymbols { get; set; }

        public bool AvoidAmbiguousCharacters { get; set; }

        /// <summary>
        /// Defaults are 12 characters with lowercase, uppercase and digits, no symbols, and
        /// ambiguous characters removed. Once converted, that is 24 lowercase letters, 21 uppercase
        /// letters and 5 digits, an alphabet of 50.
        /// </summary>
        public JalmeTixSettings ()
        {
            Length = 12;
            IncludeUpperCaseLetters = true;
            IncludeDigits = true;
            IncludeSymbols = false;
            AvoidAmbiguousCharacters = true;
        }

        public JalmeTixSettingsComplex ToComplexSettings()
        {
            return new JalmeTixSettingsComplex(this);
        }
    }

    /// <summary>
    /// Holds the resolved length and four character strings; AllowedCharacters joins them in the
    /// order lowercase, uppercase, digits, symbols.
    /// </summary>
    public class JalmeTixSettingsComplex
    {
        #region Constants - Length
        public const int Length_PatheticallyShort = 2;
        public const int Length_Short = 4;
        public const int Length_Medium = 8;
        public const int Length_Long = 12;
        public const int Length_VeryLong = 16;
        public const int Length_ExtraLong = 20;
        public const int Length_PatheticallyLong = 24;
        #endregion

        #region Constants - Characters

        public const string AllowedLowerCaseLetterCharacters_All = "abcdefghijklmnopqrstuvwxyz";
        public const string AllowedLowerCaseLetterCharacters_NonAmbiguous = "abcdefghijkmnpqrstuvwxyz"; //removed 'l'

        public const string AllowedUpperCaseLetterCharacters_All = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string AllowedUpperCaseLetterCharacters_NonAmbiguous = "ACDEFHJKLMNPQRTUVWXYZ"; //removed 'GSB' and 'O'

        public const string AllowedNumberCharacters_All = "0123456789";
        public const string AllowedNumberCharacters_NonAmbiguous = "23479"; //removed 0/O/l/1/8/B/S

        public const string AllowedSymbolCharacters_All = "!?@#$%&*()[]{}<>_-~=+.:;'/\\|";
        public const string AllowedSymbolCharacters_NonAmbigous = "?@#%&*()[]{}<>+";            
        #endregion

        public int Length { get; private set; }

        public string AllowedLowerCaseLetterCharacters { get; private set; }

        public string AllowedUpperCaseLetterCharacters { get; private set; }

        public string AllowedNumberCharacters { get; private set; }

        public string AllowedSymbolCharacters { get; private set; }

        /// <summary>
        /// Output all allowed characters
        /// </summary>
        /// <value>All allowed characters.</value>
        public string AllowedCharacters
        {
            get
            {
                return AllowedLowerCaseLetterCharacters
                    + AllowedUpperCaseLetterCharacters
                            + AllowedNumberCharacters
                    + AllowedSymbolCharacters;
            }
        }

        public JalmeTixSettingsComplex() : this(Length_Medium)
        {
        }

        public JalmeTixSettingsComplex(int length) : this(length,
            AllowedLowerCaseLetterCharacters_All,
            AllowedUpperCaseLetterCharacters_All,
            AllowedNumberCharacters_All,
            AllowedSymbolCharacters_All)
        {
        }

        public JalmeTixSettingsComplex(JalmeTixSettings simpleSettings) : this(simpleSettings.Length,
            true,
            simpleSettings.IncludeUpperCaseLetters,
            simpleSettings.IncludeDigits,
            simpleSettings.IncludeSymbols,
            simpleSettings.AvoidAmbiguousCharacters)
        {
        }

        /// <summary>
        /// Each include flag picks one constant. A category that is switched off gets an empty
        /// string; otherwise avoidAmbiguousCharacters chooses between the reduced and the full set.
        /// The one avoidAmbiguousCharacters flag applies to all four categories.
        /// </summary>
        public JalmeTixSettingsComplex (int length,
                                                      bool includeLowerCaseLetterCharacters,
                                                      bool includeUpperCaseLetterCharacters,
                                                      bool includeNumbers,
                                                      bool includeSymbols,
                                                      bool avoidAmbiguousCharacters)
        {
            Length = length;

            AllowedLowerCaseLetterCharacters = (includeLowerCaseLetterCharacters)
                ? ((avoidAmbiguousCharacters)
                   ? AllowedLowerCaseLetterCharacters_NonAmbiguous
                   : AllowedLowerCaseLetterCharacters_All)
                : string.Empty;

            AllowedUpperCaseLetterCharacters = (includeUpperCaseLetterCharacters)
                ? ((avoidAmbiguousCharacters)
                   ? AllowedUpperCaseLetterCharacters_NonAmbiguous
                   : AllowedUpperCaseLetterCharacters_All)
                : string.Empty;

            AllowedNumberCharacters = (includeNumbers)
                ? ((avoidAmbiguousCharacters)
                   ? AllowedNumberCharacters_NonAmbiguous
                   : AllowedNumberCharacters_All)
                : string.Empty;

            AllowedSymbolCharacters = (includeSymbols)
                ? ((avoidAmbiguousCharacters)
                   ? AllowedSymbolCharacters_NonAmbigous
                   : AllowedSymbolCharacters_All)
                : string.Empty;
        }

        /// <summary>
        /// Takes the strings as given with no checks; a null string adds nothing when
        /// AllowedCharacters concatenates them.
        /// </summary>
        public JalmeTixSettingsComplex(int length,
                                                      string allowedLowerCaseLetterCharacters,
                                                      string allowedUpperCaseLetterCharacters,
                                                      string allowedNumberCharacters,
                                                      string allowedSymbolCharacters)
        {
            Length = length;
            AllowedLowerCaseLetterCharacters = allowedLowerCaseLetterCharacters;
            AllowedUpperCaseLetterCharacters = allowedUpperCaseLetterCharacters;
            AllowedNumberCharacters = allowedNumberCharacters;
            AllowedSymbolCharacters = allowedSymbolCharacters;
        }
    }
}
