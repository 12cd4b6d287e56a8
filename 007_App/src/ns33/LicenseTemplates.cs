/*
 * Holds license-check parameter sets as verbatim XML strings and offers a lookup from ErrorCode
 * values to those strings. Each set has an EncryptedLicenseParameters root holding a product name,
 * an RSA public key given as Modulus and Exponent, a DesignSignature, a RuntimeSignature, and the
 * settings KeyStrength, ChecksumProductInfo, TextEncoding and ShortSerialNo. Nothing here parses
 * or checks the XML; the class only stores the text and hands it out. The string fields are set in
 * the order they are written during type initialization, and ProductLicenseParametersMapping is
 * declared after all of them, so when its initializer reads them they already hold their text.
 * System.Collections.Generic supplies the dictionary, and App.Resources supplies ErrorCode.
 */
using System.Collections.Generic;
using App.Resources;

namespace ns33
{
    /// <summary>
    /// Static and stateless apart from its initializers: it has 31 string fields and one dictionary
    /// property, and none of them is written after type initialization. Each field uses a verbatim
    /// literal (@"..."), so the tabs, spaces and line breaks inside it are part of the value
    /// exactly as written. Because each literal opens directly with
    /// &lt;EncryptedLicenseParameters&gt;, every value starts with '&lt;' and has no leading
    /// whitespace. Re-indenting the file changes every string after its first line, so keep the
    /// inner whitespace as it is unless whatever reads these strings is known to ignore it. Every
    /// set shares the same Exponent text, while each Modulus appears only once in the file.
    /// </summary>
    internal static class LicenseTemplates
    {
        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Import. It is the first
        /// of four bundle sets, together with DradaVikAndTsxSiteBundle, DradaVikAndTsxGlobalBundle
        /// and DradaVikAndTsxGlobalUpgradeBundle. All four list their elements in the same order
        /// and use KeyStrength 8, ChecksumProductInfo True, TextEncoding Base32 and ShortSerialNo
        /// False. They differ only in ProductName, Modulus, DesignSignature and RuntimeSignature,
        /// so those four elements are what tell one bundle edition from another.
        /// </summary>
        internal static readonly string DradaVikAndTsxBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik and Royal TSX Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>0P3OH47fQdQZ4gTSAILYfrMiAMTyMLpUQiFIiqpwnNP43FqVHoKrOYfw7z2EAINsnm5YD8ji5uAQOdceoLN1oeI4mHXnlpB4TuFUOpNug0f1H+XaGR41J7vAcSkhuDW/gDZUc+EhP88j9+sn2w6Zxxsmm5X7zN3XbV9ZUwDKqlM=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>ze1+NIb1TC93864HK8rKtbi2NeeXhQO31usX89+dCbq6LbfjMRwa3UCLAFDMf4g4WR3RvuCwTtt8KG7nGER43N/FPE0+3XJESynHAH76MmUkvjcBPdWtivX1YHz6t6rhbUuaO5kcFax1omqU9+AKqFHTP30B6MYHZrASxg7sZKA=</DesignSignature>
	          <RuntimeSignature>YlmpXuvcyFh8N22zqvvN+joZV2gDlEzVL0w7w61PLLRNAtGqWul5PDAG5gMKwTW1mrdnhBJ+E8bbi0NXrFpibWEdYpb7ar/gCE1qfmq9gmipC21cx1Qt7MwtkUkN4v4NZ7NvSpKItnUULjHxMqxEIm1Do91unUUgWLpg/DkrXVA=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Copy. Its settings
        /// elements match DradaVikAndTsxBundle line for line, but its Modulus and both signatures
        /// are its own. Copying one of those values from a neighbouring set would give a string
        /// that looks well formed but holds another set's key material, so change each value only
        /// as a whole unit, together with the set it belongs to.
        /// </summary>
        internal static readonly string DradaVikAndTsxSiteBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik and Royal TSX Site License Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>whoSh8Gbq+O7eHoLOXgahcp9tBPoaoA3e5ZV1czlbuCVK51LRujs/LRdrNKE8y0zEs+6g4nENw7g3ZrGs8huFmEGRdlpq2hJZCLMNi4hs9ynBQHWMx0zK0PresOuHEOntMoWnL1IrbybsrqIQKrsH1ZVvEVrGDDL7vOewbKQou0=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>ceT9sK/boMJ+7xWlqM2aCPWhWLz24VUWO4fpTHFSMb3zZ1ma+cjktAJ4lhI0CF+SC6b6OFbe2cldRehf1atI1UkN2OgoeDCHE1sjrq9Q8gBHU2g+PlFVDcx+aod6vSVfFK+jn3hnP+11PYYCIatP6ivoUMdCRYUq77M3S+seKEI=</DesignSignature>
	          <RuntimeSignature>Ho8WOyRVw9JsJzO2eUjIo5mviyoOWTj8D93ehTVHPYWnSxCVCKQPDaWWy7u4T5r0QdqEFBtH7z43C9d/1/V+gARlaMkYdNBJFJPlk7I7luUMUJ0BKy8lGCFWKBsFGRJpLxnYUmby3+zzGusoeQTLMNcPvH762Mt4K8kz89pyWP4=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Paste. The text of its
        /// ProductName is one of the places where it differs from the other three bundle sets, so
        /// that element stays specific to this field. Its indentation is a tab followed by spaces,
        /// the same as the other bundle sets, and that whitespace is part of the stored string.
        /// </summary>
        internal static readonly string DradaVikAndTsxGlobalBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik and Royal TSX Global License Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>v4WWg4awVrviENkzsHqRJcnlA5DB52SuwYrfGcfuJ9vCJesUv9Aem3T46jAQRLNcPZlPfNrsZyXLubUBRGgB+hlatFWwZjdkTBP72/P2JZYtAQ6+B/zZezY7AS6Boe/fV0SE7XYZ47k0nUlLn7VYPWT9DnaojNhUr+6t7DwiIsc=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>gMx9813U8xUQGvohpuF11gV/5CllB+o0yfmIytWvDitJ0qyrY0To0ladNA1asPRGmj1pbEJNnElZKqmsoxsrHzXEzPm7JtkrcG0EnnOEsHu39D12SaY7tfJ1W6C/SBkqHnwN6t9e+MrWSlveGWvOYkk15r9ILw5aX2oeCuxK9tY=</DesignSignature>
	          <RuntimeSignature>aE3aYL+EJKIfLR7G0Gm0hhtEquadu8A7ZWS9N1Ht/Q/kCWUcQeiPmt/xVkx2gPJuNfFPyLKhSrjqLXko1XvgjCZs2HaEHjlrV+0Uds4yNFmIBYhXur4Jt49BN85V5gEQ1eEz1tQi3EKNSejmELpvFCXPM3qq4QkFviT7PdfujYg=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Cut. It is the last of
        /// the first group of bundle sets. Its ProductName contains parentheses and digits, which
        /// are plain text inside an XML element and need no escaping. Only the characters &lt;,
        /// &amp; and, inside attributes, quotes would need escaping in this verbatim literal. A
        /// double quote in any value would also have to be written "" to keep the C# literal valid.
        /// </summary>
        internal static readonly string DradaVikAndTsxGlobalUpgradeBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik and Royal TSX Global License (3 years of free upgrades) Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>20rg6sQf7zG1p8ciOsmE0zy8DLvWCgPd9qSScM5pLdNh/2hzxPJrcv+AO3Lv/bXNt5GzBcFDi6MtO5GWfQMJBBOuFnaFj5Wi7qMl2SgQDr4uQ1dfkgt5p36kXfiCcSwhVVGJdTi8g3K/7av37ETsY0TQaDY+lchQEE0Fiw9HMKE=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>2OO8awsbnerLdBWscRFzwDJO/UYoHvmAOyxL67zxSU0m7cUMU0+bHuWH/8unwarSIPiFZL0PgW2sA1O7rMPaT4cPc1CURPbVKFoXKOlWwWrgXpCi9rdJKQ5h9bssbaf5Rx+lhmojb8slLg7uBx7wNwOYALi9Tc+k4V/+cPKB3tM=</DesignSignature>
	          <RuntimeSignature>Cyp2FEs5uzsjcOHRkkFgcTiWkm8EfmE8ajOtyC3OPK3OCogBHHu4vW6emodXqMDOhnwfRwZakTgpxYblM2R9ivVpQki01GQjz7Pf6bxJ+9y0p9jn4uYzyTxrR17rTtRR8xWrXPX5RxSU8lnoQoCRA3NhEDyVG3PWMH6hAD6tdug=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// This set and DradaVik17License use KeyStrength 7, while every other set here uses 8. Keys
        /// for these two editions are read with that setting, so the value cannot be aligned with
        /// the others.
        /// </summary>
        public static readonly string DradaVik16License = @"<EncryptedLicenseParameters>
				<ProductName>DradaVik 1.6</ProductName>
				<RSAKeyValue>
				<Modulus>n/wu+S5YrqcAZ8lzl8d/WNz7uWMiLCpJsWgOtpoPD1Lj5U4DZhwO4UNWVQRITz1YOVwHMIZY5wi6F+L/jwRGc2VP3s94JW0Mu32izD2unz5fDv3UTyWsSDmMVdrIOW+U5RwbsRPL7jhIrYhJUedvzSqqQM94aKxU+YY3wCqSIR8=</Modulus>
				<Exponent>AQAB</Exponent>
				</RSAKeyValue>
				<DesignSignature>A+Tep4RgfsJo9IpLOiNRRvFOF5mQFBrxSy5oH8BpAztaadDnCyxpO5cmttUoOHUerVG46BDLwaoOUf0iOjCnAQXs+UlepbtfJLe4mAtxihWlfAcIqmjkGDb+tV2jx+7JinWbnVyBeXSPuf28utOF+i5nE9lQmVEDRg89X0yiiAo=</DesignSignature>
				<RuntimeSignature>f1gYh7cRwoT5kcZ5F87HMx7yiJ8BfHdQDjm5St4IsreQsmzujseYMRkGkJjTXgULqfvR1Zc2k92X1Z4lA/dZciK1u0SHticf2qn1St43Tj7Eq9OzE7mo9fCoIWEHN0ZKym2Gvz5kcZFGnhjFgDwJIynJW1a2yINDVo28Izzgc/8=</RuntimeSignature>
				<KeyStrength>7</KeyStrength>
				<ChecksumProductInfo>True</ChecksumProductInfo>
				<TextEncoding>Base32</TextEncoding>
				<ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// Shares the KeyStrength of 7 described for DradaVik16License. Its modifier is public
        /// rather than internal, but because LicenseTemplates itself is internal, C# still keeps
        /// the field out of reach of other assemblies, so the modifier does not widen who can use
        /// it. Its RSAKeyValue children sit at the same indentation as the RSAKeyValue tag, unlike
        /// most other sets. This matters only to something that compares the whitespace.
        /// </summary>
        public static readonly string DradaVik17License = @"<EncryptedLicenseParameters>
	            <ProductName>DradaVik 1.7</ProductName>
	            <RSAKeyValue>
	            <Modulus>tqe/qWyoY6+RVLZGNxbNiqbZaEnZoY6BXUSR8eIa5zceCViH0on/9iNOAw4LiIzrDWFrneBSUecxpBNRXgWD5rGoCxr77KoaJWzNy3leijo4MH+u53TgXlPkTToMdpuuAPMyezdk+mEsMOFcsFeFd6pTAYbQxJ8rToANBvRtcCs=</Modulus>
	            <Exponent>AQAB</Exponent>
	            </RSAKeyValue>
	            <DesignSignature>liFe4VGhTPsC8u+PEHzH3xF7zLC2ywoXHOscDqE4mNGg6/qg8NmkOOmxGYsWzFGW0ZE6JIUmRnRvJYsqNx4EfN5VAuCxH0p9B02xSMCOgpjhWNGgLVRe9+NLyTn1WT5mFm2QlW5M/F4/ad5N2pRbCTDe3qWigTnZklyD7ovGCjo=</DesignSignature>
	            <RuntimeSignature>ZYxH7rssAYknByUUgWanwNxNw0y24qth3UVColcMXLPrTtjWLaBq1x9j+ztmuXaaEn0kn7VI5KSIzKyDa15+wZMfkC4XBms9StnfZEEr9j64kRhhrf8id9R7jt5+6EYDrxrJEPvWQvXplflMOhL/cTxw/7ZCG0P9sEulQhoE4zc=</RuntimeSignature>
	            <KeyStrength>7</KeyStrength>
	            <ChecksumProductInfo>True</ChecksumProductInfo>
	            <TextEncoding>Base32</TextEncoding>
	            <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Navigate. It opens the
        /// group of four sets whose field names start with DradaVikV2. The other three are
        /// DradaVikV2SiteLicense, DradaVikV2GlobalLicense and DradaVikV2GlobalUpgradeLicense, which
        /// map from Refresh, Search and Print in that order. All four share the same settings
        /// elements and differ in ProductName, key and signatures.
        /// </summary>
        internal static readonly string DradaVikV2License = @"<EncryptedLicenseParameters>
	              <ProductName>DradaVik V2</ProductName>
	              <RSAKeyValue>
	                <Modulus>t3iIfh5GI2n7t6r2dHBCPHL4yzPlatpey5cFcnyvavuS2myVmiD1opzgb/HI4SI7JckvaElingMVt0kCLDWQEQexrUi0ZyWZVbPs9bGeUGYXHl6OeamyBvt/u+P5tfhCRjJVprwC5MXkJqlDuDs5R2u1iknNUXYiy+/OhkC8Gx0=</Modulus>
	                <Exponent>AQAB</Exponent>
	              </RSAKeyValue>
	              <DesignSignature>kS8HgXnjFSujrHSP8T3/aVJFDfilyjJ68Y5jFW3iItHGvl4Oq/067oDSX3LVHpp5xTQeX/uVkOiixzsjSLH9Ffy8/GjL0YTteY3Nh1Nu6NPfqKDmIXq8Vmd9Ym9Ccy5D/6+mNmyRLaCBbOvma/sUwmLxWJkmcQUZ5X/7tT6ku5w=</DesignSignature>
	              <RuntimeSignature>hyP6UDzKuxJM7tnuLe6Bicb6PFe0OLT6PO39HDSctcueRVzYe0NjKplgL72Sh79sJZ4XbYXzrWcvYDKEKkUUFlRLyT+JrIxzIxV61Pbc+y2l5wSS2ZXdZEj7Fnq4oj0hXc6FYAGAKAXjhCFSkycn+WRxKGXSRAhX8AnWLdhH4eQ=</RuntimeSignature>
	              <KeyStrength>8</KeyStrength>
	              <ChecksumProductInfo>True</ChecksumProductInfo>
	              <TextEncoding>Base32</TextEncoding>
	              <ShortSerialNo>False</ShortSerialNo>
	            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Refresh. Like every set
        /// that declares ChecksumProductInfo, it gives the value True, and its TextEncoding is
        /// Base32. Editing one of these settings in a single set would make that set unlike its
        /// group, so check any such edit against every place that reads this string.
        /// </summary>
        internal static readonly string DradaVikV2SiteLicense = @"<EncryptedLicenseParameters>
	              <ProductName>DradaVik V2 Site License</ProductName>
	              <RSAKeyValue>
	                <Modulus>uU4D6kd6PW3Uqn2LC5qe+um/WENQRUCbMSRyKlk8cuDhCmHIINL/BtCV+r0GRHd08WoBWoM2HlJu8ppDF8uwhXLolNdlCoTDdKhhIa/GjcEe3mpB5+zGUZzgu8cZNbLndrEhAOsBsKZup7cLEq0TVia71wbauJjOI+4zgvAUZx8=</Modulus>
	                <Exponent>AQAB</Exponent>
	              </RSAKeyValue>
	              <DesignSignature>okOdd1UDkSawgTJ95V79yV/WqbOK6OKVi0R1ubbtoX1cqiGJc5+e4+uzL0SrUzdx+xAf7ZuB+xICI9g4RbfAohZx3X/TnbbJYNjclB7l/fXE6KLpLt/v1Re0zqjnSU6ugxRzYsfYXUd1kDipM0RJoHN/6ib97t37RFXCFJxDkHI=</DesignSignature>
	              <RuntimeSignature>fRuELQfV2FqoR76ZgCbdGVIdAuRArgCohN4ZzGALkn9VsoKAUfci0axXntJEYvggeUlguwwGHfY1ME5Uvp+JHJSzGJ/8gWkejdrNTDQTYECGnPm8dVFtLFSJtZEFMRjCifgD9oTT06Z+7StRHhw8a13hE4lrxtXa0A4BE2ejoaM=</RuntimeSignature>
	              <KeyStrength>8</KeyStrength>
	              <ChecksumProductInfo>True</ChecksumProductInfo>
	              <TextEncoding>Base32</TextEncoding>
	              <ShortSerialNo>False</ShortSerialNo>
	            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Search. Its Modulus
        /// begins a different base64 run from every other Modulus in the class. A lookup that
        /// returned the wrong set would therefore hand over a different public key, not merely a
        /// different label.
        /// </summary>
        internal static readonly string DradaVikV2GlobalLicense = @"<EncryptedLicenseParameters>
	              <ProductName>DradaVik V2 Global License</ProductName>
	              <RSAKeyValue>
	                <Modulus>wwsjvVtsJKQ5oYutV7OwmqzlwA/d0L8j0mhr4Y0mzfzfaxZoos5SpY/sDGocCHFibir4Bmsbh3vDxeQRsQ565c+vtj3QCNQSGVl7T4m41s+GhcLFJ8WZy+tqWg9sy0z8JLGbtAqp0+6TSqCaXa6F7bvJQUUpw/vG93ovskjps58=</Modulus>
	                <Exponent>AQAB</Exponent>
	              </RSAKeyValue>
	              <DesignSignature>rE5cOmdDP9nKtuydqVEOFq8KfNrtDOWy2ZmoHAwkE088Xm+ZunkotPZvaYbVR2wYwWDakU0Nid7NjZViH0foK8//kLE6clvS+eznnR64XISlsl+ls7u+WqC+wlztuwISL6wC3Z0TSNm4+N79qAblwdKumaKSuXiChJP5tkWX6H0=</DesignSignature>
	              <RuntimeSignature>c0DsE8OI1iPOp9EC1HZoUtLsb4MfmFaQvpzKrdRSDe9mMhXIDk88jPeT4Nh2yhb5jhF9FOn/UEkJUjhKzDA33diwrSDVtJwIITSvU1ScPcLB3QFpzuBN5YQo10RdZo86+IWXwiW4VAISHdnIPe/N/QCawi6Up4Q6AvA/LpWqtFM=</RuntimeSignature>
	              <KeyStrength>8</KeyStrength>
	              <ChecksumProductInfo>True</ChecksumProductInfo>
	              <TextEncoding>Base32</TextEncoding>
	              <ShortSerialNo>False</ShortSerialNo>
	            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Print, which closes the
        /// DradaVikV2 group in the dictionary. Its RSAKeyValue children are not indented further
        /// than the RSAKeyValue tags around them, unlike the other three sets in its group. The
        /// whitespace differs, but the elements and their order are the same.
        /// </summary>
        internal static readonly string DradaVikV2GlobalUpgradeLicense = @"<EncryptedLicenseParameters>
	                <ProductName>DradaVik V2 Global License (3 years of free upgrades)</ProductName>
	                <RSAKeyValue>
	                <Modulus>pBr+3wJYiNstmKPuyyCWGO/xhLh4ip3TSEc8noukOr0tfx9CYU7qZ+PE9l/yzRro7jvhFnft4hro9sgXBDQN0u7/uyVxYD/gGpTRBNmU9Tm5S9dTyoL1TTkMmP+gHOrFJVrrTRPN75c3eR4Nz6uO9m1kMSuy8PL454hZI8PQ2fU=</Modulus>
	                <Exponent>AQAB</Exponent>
	                </RSAKeyValue>
	                <DesignSignature>DNiyDsO9e2BTFKalq0KRMidWsLlNO6D9zrSzUQ+du1qSAoYXoFpaw2thmiSBpgmMoA9D6QpA8SvnbWkJAAyqr72Hu6VtiPiPbBirwz/NiRHyDFO4WEzToTgcGhJqlcosY5bi2+NI5JGsqAiwJf0oNz5DDMfLOfe5+bw9/+jI3Wo=</DesignSignature>
	                <RuntimeSignature>j26XaOWX4sKFfHNoUKbXORvuP/o6YSnB3Ipg3xlkcBUpSvqq3Gi05shnsLZsPkp3kjAB4lBJFEyTi1k2rO9ApjVUV8WoCzTMRZZ6hJmrRJTcO99i4lPUQQ+0fPJB9aO3n8dCATSGZEt69j9gE+hvi459jK0kkwaMclIrnKVLofI=</RuntimeSignature>
	                <KeyStrength>8</KeyStrength>
	                <ChecksumProductInfo>True</ChecksumProductInfo>
	                <TextEncoding>Base32</TextEncoding>
	                <ShortSerialNo>False</ShortSerialNo>
	            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Undo. It and
        /// RoyalServerV1UnlimitedLicense are the only sets whose field names start with
        /// RoyalServer, and they sit next to each other in the dictionary as Undo and Redo. Their
        /// settings elements match the DradaVikV2 group.
        /// </summary>
        internal static readonly string RoyalServerV1License = @"<EncryptedLicenseParameters>
	          <ProductName>Royal Server V1</ProductName>
	          <RSAKeyValue>
	            <Modulus>nnf5D5H87Vj9iXMdBr+4DwOqWMzd0OEiKGoRfa7QVAtmswAuTrY0bK1yjP7A3+JVKamAcsBt7PvR7HHIZQGYJI6M4EMZyJaYD4QB+FQrShtw3LywkwXRSBXAmsCUF+YE14zAC7jQPltaOu20nVWKh9Pu42E9TmCexC1vzlxBQAE=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>hk/xiddeRUY6gnHyEZa9yehDgtJ5E8yXImrpp6GAgyKs2ciJOxAsoQwYF47tqHM8v5mSmC1Kh2ANBGZSyj6dhybRmJuyOJKV3ynXXByVMkwd1DOvqRZhqBM0L7M+VXHMgtxHNYtGqdAlClizjXra8kjyRuOlmPRujBNdzvoUjEE=</DesignSignature>
	          <RuntimeSignature>S4oc/KRRpINUdRJuEXWxOqmxBeibYJ9PZyx86FfqP8zAK/dWcnUITsT1VjBQM32M/sAtmm6iCEGBD9pS8WlQYDpJOBDnxHm7EckfAZAf4WWURbhUns0qJwNo9u5fa1HFfiH4ZTY5/4ln8UfcvNxZUnWLq9YDyDWf2bJYTx1+K5g=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Redo. Apart from
        /// ProductName, Modulus and the two signatures, it is identical to RoyalServerV1License.
        /// Its whitespace is identical too, because both are indented with a tab followed by
        /// spaces.
        /// </summary>
        internal static readonly string RoyalServerV1UnlimitedLicense = @"<EncryptedLicenseParameters>
	          <ProductName>Royal Server V1 Unlimited</ProductName>
	          <RSAKeyValue>
	            <Modulus>u1zaC1H43M++3MOdJFu1J82oc5kJjlqn86LyYO6EQclXcqMi+eM6Gv558mcwgnek3hDmFZJWqPQN83kl9Q2fCgNBagQw+3y/lsLLVV1gTvss1hNCo56ubKcGLOiw2urd9QxRTVVsumi5gN1eWlxKefW8f4zAcCWXMIQ3KdbPZD0=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>WdMCs0J1nKCyP1DV4fAoNIcY021PtUKt39n16GFwUXHt60aR9Hd8rGSfozWE4KMHBJxPge2bXvkl59LBkwAQuzzY3JiNJOxCAX1rY/exW32jSD3xcXjzUr+9V68WbLQmeV5lEBwe6Oc7a/7GvUxx+vyglLnF+fE8a/GjOEKBoM0=</DesignSignature>
	          <RuntimeSignature>ofDuRgOOOSH/qNvvBcZ3tR0uXklX5KEsWgib41Ko1Iw9kkP9bQbvD2W5DuqcgM/2A/LdOFnt0uj0nVt3LL6ZkOH6f+MzU+fI5IqtuOnSGd2vfjPppeizhC/4+OsZsfHk1CJtPbTMO6x82ThWcCKSUNVTrfiK214lAv9qC62DKBA=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Started. It opens the run
        /// of DradaVikx sets that are indented with tabs only. The text in its ProductName is not
        /// the field name, so find it by field or by ErrorCode rather than by searching for the
        /// field name inside the XML.
        /// </summary>
        internal static readonly string DradaVikxLicense = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX</ProductName>
			  <RSAKeyValue>
			    <Modulus>7cPv1/7XL3Nm8+xcDLr8H+Sel/jnADTf8N2AcXu4qvhSotTHYmEIooH5WiN12gra0C9AJV5kVR6Vjmx9m29SJATPLYkIfYAtE3WjP5+HK56gnKKWpsNI8DcP8PvU/4sbEnA9JiWJFEhAc7cEY7Pqe2ZZx9kMAXC+JwUCNN1R7jU=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>R37IdkpROhfHMjr9knftCfUdn+4SontFS5bnLCvk66LzxH0Sbx4aOE9KvduLwHKNqlH+AXdU5/y8AUMt8jbry7DG5tfMVCF6DRXh2WaJ796Sa98siuW/6eavpEL2gi21uPsyQhsr95zrfpRm0pY7AZiRgb0uD1jiABAYEuLjGtQ=</DesignSignature>
			  <RuntimeSignature>laAm4z64dS4lriLH6UuQ/7wbuGCIAxTgQHJMX2aMEj26kfB6BpADOJpeRMMhRLH9diqummOkpBYt40yYdOefeXrZamy0LnFJNlLoeK+i/110EyrfCoNzGX6Jef9AP1Q3CMl+CJeNR7NEUBefCq3eTCj8Pklzt2TH+MLfP76qMlY=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <ChecksumProductInfo>True</ChecksumProductInfo>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Open. In the dictionary,
        /// the four DradaVikx sets from this one through DradaVikxExtendedGlobalLicense map from
        /// Open, Save, Close and Export, in the order they are declared. DradaVikxLicense, declared
        /// just above, comes after them in the dictionary under Started.
        /// </summary>
        internal static readonly string DradaVikxIndividualUserLicense = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - Individual User License</ProductName>
			  <RSAKeyValue>
			    <Modulus>r6aJpD5H21igEzcSRgaJHnb1gAT3JxAsLVV33kvszff4lrHDOWcpVJ0hRQQNrzezPpnqRxBxh+I0+5gZvr+VduJ+VLFY6Ll4nHOSI4ZSouQVL/WJrOejaGrd2F59bqJzlFBRSJ8EYkw9DwVTYbvgzntKG3unesiOQP5rFFfIWbc=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>FpOC5iedMnKdIN74IjJ7s/Omc0ojMhWTaxw5eRMK2NIR3gedCCjKK8KXmJTPUwQDumhtpMyJjz3sVbs9byY7cTZw18ygxbOL6k+c84Qui9hPjENqzrHOU/DBP5USBHJINQCuoRyyi2hN8j5R2rYtDAo/dlsFIGieGLfnpUu2Tk8=</DesignSignature>
			  <RuntimeSignature>E9aR7JH+F9LLS1HdcaHSX9XC8+jeuY6IsM0UVPpelIs0Qx+sQpxaz2S29AWvbdL/KMwshv+R6c3NEAAsof9+gz2QWoxurvo9Jrl0H3Wl4OmnKoQyQzfsPL2mRQRN39O/5IzJ1YACoXN32veMg8so9Jf/QPHHjcJP265qjPxsZ0U=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <ChecksumProductInfo>True</ChecksumProductInfo>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Save. It keeps the full
        /// element set with ChecksumProductInfo True. That sets it apart from the two 2013 sets
        /// declared a little further down, which leave that element out.
        /// </summary>
        internal static readonly string DradaVikxSiteLicense = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - Site License</ProductName>
			  <RSAKeyValue>
			    <Modulus>3wT5ldC/iyGl+Hmv5i+B2pHEXTnjFFKlm74Bah+1MQGOHK3RTVMc8eCgZtkCFv0ithSFnISyIxQ2qPHIfyaxgQu4x4vznKka+qaXWq9irIRwb9yButJtZnK/9b2TQghV1BBxKzFAOhklUyf43r8kq/bdBAnlmomLk3EtjZ8p7J0=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>qvDoB0zwyqWiID3C/rD32G7HKV1yuGFglTvy9Q1SzyXHtuPfyv9afW1N0HfIL1GYy7blL0sYiC8ljAwl+w7IYsQ2llapA6P3Q6MyPo++VaowCeonSs7M5j/6FGVU94vXZKV8ELzbwUTUmoEnKisg9VKB7jnElg94S8v7q0AnfLU=</DesignSignature>
			  <RuntimeSignature>TP+NpL6fbGR0UeqXPrsx55G/QAGtbdAXrdpUbTY32zgxGYJwwvro4WCjrkr8ptHF5CQoz4PzHYmRlJaJPnFUbWwHuAqZTiza3Lf4oFjeyMeUOCVHTHPQxivnCofMV7svzBx/ujpexpcvlmjyVMK3SK8C6R2vEuy4PErgdbCrQSg=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <ChecksumProductInfo>True</ChecksumProductInfo>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Close. The base64 values
        /// are single unbroken runs inside their elements, with no line breaks. Wrapping a long
        /// value over several lines in this verbatim literal would put newline and tab characters
        /// inside the element text.
        /// </summary>
        internal static readonly string DradaVikxGlobalLicense = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - Global License</ProductName>
			  <RSAKeyValue>
			    <Modulus>te4Ka+dgcPnqqK4N/ucN8tK7Psc8SwUFCMGNMKVBaWLLF4qKYiFvUnag+Fqh6/meiPLdcqDaM8w4f6PVQnExht1jQNtGu3JlzHOVRCVhnIb1Vm5lPRPyxfoZWk2LJ+zo8Kjeoouw5YAGSkQmjeDLA9pUWdKnusn9oRyB3RfPypc=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>EVWX7sjxxIp6pkNJklMRIzrAv9TJCIfCw5oHfnzf39Jubphjoxh+O4SzeJf0iAgGPwVrTbpNUUj1KoQSqz/gtHomwyBvcSvBKeGM5xlrThUIX/TLg6ZYup65vdPKVU7LBp0SRTD/KctcwjRM6N60dDypUS6RWT1I6udoo1i2854=</DesignSignature>
			  <RuntimeSignature>ZfXFugw+pPbWPfuLfkzWeXFiCjPULdx1KuRZ+mkr1dos4bDh19J8IAHXTpgQNoeY404LWGfrwNpjk4DsAhPJ9hXntqaRMLKHSLHE9+jdUn+FOZApflJ+dKxjYTEoaHqfh53FwnKVcCkNL3jAa9YSNZjoziwcJMw69yWddqC1QJE=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <ChecksumProductInfo>True</ChecksumProductInfo>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Export. It is the last
        /// DradaVikx set before the two 2013 sets that lack ChecksumProductInfo. Those two come
        /// next in the dictionary under Stopped and Failed.
        /// </summary>
        internal static readonly string DradaVikxExtendedGlobalLicense = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - Extended Global License</ProductName>
			  <RSAKeyValue>
			    <Modulus>oQeWEYEDRR2NXp7wIAZqYNptDbCWfHCnOn30QIWoKmXh1FZu5Qx/t1yXFb8vuAi+POybV2U6x/eGFhIDNvV4kOCVVWrYuODvtUR417QwgaAhIwAd2wOw62K32I3kXH/lzvzmM7oCF5nJrW/DSkBnIHHfac8VPXaktDy6a5QV/6c=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>RORP8ATyEv3xRlB54/QnR86czUQZjF+1OJ1rctR3KZx6szQxhTuTcvr7ER8tx1XGFXvcBGYqLTrBK05V3p39pSuKOyqeV5G2A2HVI8+K0e3V5c40GwyjSbD5wmGUGsfgpDowpyXn7Ek+/gSN2HTh8Bx/ctn856b5vS+7wanH90w=</DesignSignature>
			  <RuntimeSignature>EtAAPaeHZeMNGhrktBcwOp/2sN8sGTXX6Cp9N/PKT33WwWESUkbKYP97FJcrqs//aALkN2+KJ0eh4gm480kcuEGj4JFJi5Q8O7R5+s+aFCTq7LFsNUjIrdBDBGhGSjqdZmStjz1cs3/KHTj+Gyw0wUalRxTooTAnbwCIsqErh4k=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <ChecksumProductInfo>True</ChecksumProductInfo>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// This set has no ChecksumProductInfo element, and neither does
        /// DradaVikxMacUpdatePromo2013. Every other set declares it as True. Adding the element here
        /// would change how keys for this edition are read.
        /// </summary>
        internal static readonly string DradaVikxPaddleBundle2013 = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - Paddle Bundle 2013</ProductName>
			  <RSAKeyValue>
			    <Modulus>8Vyg9lFEjqfIdATet9SukpQ3Vqy8iJPpJSbQKj7X7jGYLvmeeUARHusQqpjq5WDb8ny0gR7ByLMSFkAfx5WTlsLwvo7XmItDdBsLr7n8X4ORRx2NCoIBj/mNsD8CYg374eou5bx6LSg2BpZGqzyy0GDbYSfRA/EnOS/FL/lzMNk=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>JXMtJYHYv4obzHJ3zNjvolEhSm7IHF2umBsos/HJ7Kg+O1Kw9xYTRn6DM0rQrgFDqsd6Cdt0EKrXFRHI+bf60vB7EUVw3oMLwIAJjVZlEkK/KwzbXUfn6UaX84/2+KSfo9UzDraaMX13Wi7+6T8vetIEhe8cs9l0L4nyy2PIbd4=</DesignSignature>
			  <RuntimeSignature>gbAftp9J3m8h3V1/jSIGtmI244SuxJIS7diC3bBl5InswUL/GYUe0Rf2QksT/djYYXmOdqVkbjQHYU0N+vjMB1CFL/gTgtm0qrJU2KOh1ppLfHUgr3ROQNmjQCZOk30ELYfKaqt3+4sL1J2uOToK6kKk6H2Pyp1fOoV8ZW577ks=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// Like DradaVikxPaddleBundle2013, this set has no ChecksumProductInfo element.
        /// </summary>
        internal static readonly string DradaVikxMacUpdatePromo2013 = @"<EncryptedLicenseParameters>
			  <ProductName>Royal TSX - MacUpdate Promo 2013</ProductName>
			  <RSAKeyValue>
			    <Modulus>nk1GZtmezgFRT2ZQ4oYYxhA4LeHlx1Oel9dqLZF2vG9ftHL05b5vV5Pq9wdoFd0GA7BtL5JKSORbjiy9NkRib6SF9ufdHOsVl6Az40BrxoBCjF9j4Yxuab8wB3y16+8PgMZ4S0xfIaUYBmo4U+ptrUTxLwDTaZpu0dAALvS+tDU=</Modulus>
			    <Exponent>AQAB</Exponent>
			  </RSAKeyValue>
			  <DesignSignature>HLbk9I7Npz64eiQN/jIujkqUKC5CcXIX3P1OX3H29VioKP/GBtuw3J//vBhmF/XV0eW1HrjfyTBsNJ775HPzZcSXLQ5RrWAOOHW9Da+m7OGdNc08oqfZAJ2jLOuhSiospdYOSZUTvjAzscqdY7mNJCP/uhYXMPMw2FzRcmYviqQ=</DesignSignature>
			  <RuntimeSignature>eTrGfn5Y8DjFYUYgtyz9IMBpUHbCLsbm1fbSmv8nUtcLfMdfcqLtdHTlXD38mHAawJ4M0TgrcOMJi5ZqKXplDi/QzqS3yVYYOtE0I1K3Iea2f0u25xbfuslE4MCypdCeFU01CIHzME8P93OcqnK8fi+vW85sLwA8M8yGVmqdYbA=</RuntimeSignature>
			  <KeyStrength>8</KeyStrength>
			  <TextEncoding>Base32</TextEncoding>
			  <ShortSerialNo>False</ShortSerialNo>
			</EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Select. It and the three
        /// DradaVikxV2 sets after it are indented with spaces only, while the earlier sets use
        /// tabs. The literal keeps the characters as typed, so these four strings differ from the
        /// others in whitespace as well as content. Its Modulus line sits at the same depth as the
        /// RSAKeyValue tag, while the Exponent line below it is indented further.
        /// </summary>
        internal static readonly string DradaVikxV2License = @"<EncryptedLicenseParameters>
              <ProductName>Royal TSX V2</ProductName>
              <RSAKeyValue>
              <Modulus>q8NX/EQsCvYAsEjr+hrqVym9URicI8HheQIWfn1SzHYWJUpVbUvOjJm6fiCWYaIZN4L00ZHTMf3Arjo1owt4fEPZlgcPc9SZuUw+5ydaLFukBYbRqJULXS1MWdJ0StLKqVPSSGz/z7HtKRmk+qsJU5a+c4KvMsP7Mksp4n+EVCc=</Modulus>
                <Exponent>AQAB</Exponent>
              </RSAKeyValue>
              <DesignSignature>iYoBvMeTHs9cG5PxOpacAHUIMaANKlRNhcMJT/NDSy2YQ6JG6BD/4+TbYqswz2Y71NULpP9B4B9Qhw/u1WTwFAQF0kiCUufQpgYUBHud1eks7mPIE4gr8NU2tYlZr3S6GyBNLBzU1vR9+B3hEiYxZKW4FFa/qPGdCsip7ScZcJM=</DesignSignature>
              <RuntimeSignature>VH5buqunKZTFqDp1gNT6mkwfysb/M2XwlRqeUJs7T8pOqE0HN+SodsEwzEvDwLCnwxmQZFKyEujEKRWtX48Tt4M8jNFYYmwQn2xw9A6tlPxsz+MEnkaFAUOPWj1BXbDk5Ev9tiSMwMYqrFudfsROuslz5E/KBJ1lLQB0Qh2/1Lk=</RuntimeSignature>
              <KeyStrength>8</KeyStrength>
              <ChecksumProductInfo>True</ChecksumProductInfo>
              <TextEncoding>Base32</TextEncoding>
              <ShortSerialNo>False</ShortSerialNo>
            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.SelectAll. Its settings
        /// elements are KeyStrength 8, ChecksumProductInfo True, TextEncoding Base32 and
        /// ShortSerialNo False, the same as in DradaVikxV2License. Only the identifying elements
        /// change within this group.
        /// </summary>
        internal static readonly string DradaVikxV2SiteLicense = @"<EncryptedLicenseParameters>
              <ProductName>Royal TSX V2 Site License</ProductName>
              <RSAKeyValue>
                <Modulus>qtBfNGPEQFMNEYydwaUxeVnc9u0/u+cmAxI5Fa1sgMAzFkv0i699yEq4lCneUT9eFfrlUCVfTsU0II4ltI7SDhqbaz1LdFBGbrsVfEtKCYV2j75LRyKIs5yH/003K6S5hu6V90klk4r6CUJM6FjHQlcK+nUCnvYNSp5IHLoWwa0=</Modulus>
                <Exponent>AQAB</Exponent>
              </RSAKeyValue>
              <DesignSignature>G+8qnHEyo2vIvD8oqVIF5GnGdWheBvUs/0yx6HXNMCegGz9CFnKa2WIChWx+bpabNJEpKdUjJcvrmPzHtJ8C7dEOd9yULkRYHWvrbXBQy22QL7o4Ju3BGs65nQsngb6k5sKZn0/RRoUj1gEGyYjiTjRCE+7VLgKPd+0gdw5wcuA=</DesignSignature>
              <RuntimeSignature>TVluL48woRjLHsw8hxVWuX+7L0ib2jcSy2GpM7lZm17QbdKds08OK/NmYCrYVdflmSxXKsgq/rERipLa6pQ6+ZDPm7Jhncv7mrJ7EzjRQAkap3BUXq/wF0YdI82qYRbAIyUib6TkdAOcKTpp5ueHDeUsYn4DJCjrF5a5tOYVATM=</RuntimeSignature>
              <KeyStrength>8</KeyStrength>
              <ChecksumProductInfo>True</ChecksumProductInfo>
              <TextEncoding>Base32</TextEncoding>
              <ShortSerialNo>False</ShortSerialNo>
            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Deselect. Like the
        /// others, it is stored as readonly, so the field cannot be reassigned. The dictionary
        /// holds its own entry for this string, though, so what a lookup returns depends on that
        /// dictionary entry and not on this field.
        /// </summary>
        internal static readonly string DradaVikxV2GlobalLicense = @"<EncryptedLicenseParameters>
              <ProductName>Royal TSX V2 Global License</ProductName>
              <RSAKeyValue>
                <Modulus>tQxCswyVv5DgToqceeWCULYINOamLezS+psLIthF40/gxen4qr9ULpRqoyLV8BnXw1yC8Q+Njc9DsZL07REcDQM9rskjbxq/iK7ybmyfZYiYLsSlw9FkK/hmOtbdB8gT9J9fXdFIbFLRzxmZx5XQ58HqdZwfq3R4DBimpbuy53k=</Modulus>
                <Exponent>AQAB</Exponent>
              </RSAKeyValue>
              <DesignSignature>cq4D4JUFt/Ck+AzaVtv3Y+SbhsLy3OPSl3ocWwVoPzPzqjT6LqPBTEFCJ+fA/vkQpYr65N94tXBL76dh9GhJBieXPqRN+ezkd4+QZiH/DU6BSNsRXVwYAim7QFNsfjLyCZzYu2GnZGoW05RGQ1nauf1y2KOfYO0gCXD+Hl+3kK4=</DesignSignature>
              <RuntimeSignature>Oe5UhdEyoOsYMkbzjv9eqI2jnqlkChOYoTbvj3pAaP/Isc0TPMdOpfcpckN4WD/ProAxcTsnLpEiK4Lzy5kunlAtydudUOIr0HLxllHiaAb/3Qx1Sg1+6lJevY57Tuqt7SqHVw3cw8X4yiHR0z8GrNWCPcFTiSzA6Lf5jlsWar0=</RuntimeSignature>
              <KeyStrength>8</KeyStrength>
              <ChecksumProductInfo>True</ChecksumProductInfo>
              <TextEncoding>Base32</TextEncoding>
              <ShortSerialNo>False</ShortSerialNo>
            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Move, which closes the
        /// DradaVikxV2 group. Its ProductName contains parentheses. As in the other sets with such
        /// a name, they are ordinary element text and need no escaping.
        /// </summary>
        internal static readonly string DradaVikxV2GlobalUpgradeLicense = @"<EncryptedLicenseParameters>
              <ProductName>Royal TSX V2 Global License (3 years of free upgrades)</ProductName>
              <RSAKeyValue>
                <Modulus>ldvWCEWIhBrPAZgz4GE3KlTsYfEcZHTChCFgC37DkXhALwRq7xC7hhMY45fKBUZfdN28wRINktHn1nQ3xU/TGZ9j+hX/d9wlAN2enxciRoiHYmXLBNGUo4iJxG0sqsmKl8iNMdN+coo/opRHefBBNVEWl320gNMMhE9ccMzTsks=</Modulus>
                <Exponent>AQAB</Exponent>
              </RSAKeyValue>
              <DesignSignature>C8Xv+3dmcxEWrG0wsU9q0F6qsmd23tM6zHNbbDvuXOjfy0d7LHvBdIFUSjY+sgkjwoFux4KuHlUPpi7DVpPyazE/JtuTe0kHr7fRnk1KA3+kB1neoKeKDNL7FU3c1WGMqpwTEzjCLkVNHe2hi8kslb89zZdlyiwAfyhkgjWE2WM=</DesignSignature>
              <RuntimeSignature>bX7wpX4aEa2ye9ulZf/mALHm6k0U29dwep1DI5REW5H/mc3GR0g839ZjyH6icuWJBq0vNU/9FJ/sRBmWw/TwnMSS6ZNrdKzCQILeYYWduHZD0IIcxHFxZAr3LZnyWTjizJVgx3UEsHbfSBuF/JPewtr9jHAK5ru+NrSBxrPO/kA=</RuntimeSignature>
              <KeyStrength>8</KeyStrength>
              <ChecksumProductInfo>True</ChecksumProductInfo>
              <TextEncoding>Base32</TextEncoding>
              <ShortSerialNo>False</ShortSerialNo>
            </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.ZoomIn. It opens the
        /// DradaVikV3 group, which maps from ZoomIn, ZoomOut, Rename and Delete in declaration
        /// order. Its indentation is a tab followed by spaces, and its RSAKeyValue children are not
        /// nested deeper than the RSAKeyValue tags.
        /// </summary>
        internal static readonly string DradaVikV3License = @"<EncryptedLicenseParameters>
	            <ProductName>DradaVik V3</ProductName>
	            <RSAKeyValue>
	            <Modulus>p00abaLrq3tntMkVM9h5+u23HRuEAskJgqZt9Ocas798JYbE9dlV+QbC7pZ2n6EXpN+SuTNlm49HEXQk/3WOFMRrrNLSk8vQmpGscIrJk+wrBpp9O1Vy11gE+s+N/jzqMGwEGBMrThWcOYxhK75uyaE56GyqsLQKjodWxl4vOi8=</Modulus>
	            <Exponent>AQAB</Exponent>
	            </RSAKeyValue>
	            <DesignSignature>TeaTo0LKBw7XqSrSb/ijThkeuEynEHaRZzJvuzVENufk27kb1gAas3lKpWGCXzp7KBvQuA1x6fwo6ahlmrswCc6W8u+jtdPomND3mIpB3bxyF+B7Tz+nBdfOHLfMiP7aP5xol2wsz7zJWC1nclEaq5q5TftgzRpqqS5z5b/kJF0=</DesignSignature>
	            <RuntimeSignature>KVstHqLzwcnLKCF9oOdRV7MDDzUq3qWdCIzqrW11OP6N5HmrxPXWHOQG8iDlPNkQahTJcTse0JBbDaw/ccV/WRDDc/5007fC+VfQUi26czLq5Ra4WaTQrSJZfuehc5BTG7AXT5kCewZURUKHPKNl6yN2UqTisZCWa7unUYkSYg4=</RuntimeSignature>
	            <KeyStrength>8</KeyStrength>
	            <ChecksumProductInfo>True</ChecksumProductInfo>
	            <TextEncoding>Base32</TextEncoding>
	            <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.ZoomOut. It keeps the
        /// same element order as every other set here: ProductName, RSAKeyValue, DesignSignature,
        /// RuntimeSignature, KeyStrength, ChecksumProductInfo, TextEncoding, then ShortSerialNo.
        /// The only sets that break this order are the two that skip ChecksumProductInfo.
        /// </summary>
        internal static readonly string DradaVikV3SiteLicense = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 Site License</ProductName>
	          <RSAKeyValue>
	            <Modulus>guJOgMdjPfQtjrE4j1UBCVD08rO1yUwMoyXgI0aDEAQ+24NBa6mHa9XmC+3ziAdr1miSX2EiU1/kBTCXUtd3RpHB9aiaZwxmQhnFIkzeFgDIT+LFC53idtZQ2sy2RG6nrSKFpNS/l00Cg6YF3/UiL0QL796zDWXdddpMDi1dgjU=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>JY2YUQGQkbAL+HlkSTlBshTZSx//IAVgRKvpVams7hZoMMc6piW31dYtr+4C4Q1g5+CDvV+3+g9hkb+LIdbb/d2J/L9FsuXG9Gr/NYi4ML/ou4d3ad2yM9iDmyBMnQK8cZZ2iZ3TGI6Ut5bC4D1kDaoUb0ROI4h8J84drJ3ihGg=</DesignSignature>
	          <RuntimeSignature>HyFTKlz6iLneKJvgy64+KA/laE3kPUqFYzUP/cfx4uQC2XWikDQ43U/TSYryUyfv+eN55yH3UX6Opt2wswSqbt2mDOkjF/0gjGVnp+Q0AU+Tpk59wtUPm5aCMzP8ui+qpcB5H30i/MIX4J6OGfv/tbtyxvwyGGl7I35SLxKIjK8=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Rename. Its ProductName
        /// tells it apart from the site and upgrade sets in the same group. Its Modulus and
        /// signatures are its own.
        /// </summary>
        internal static readonly string DradaVikV3GlobalLicense = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 Global License</ProductName>
	          <RSAKeyValue>
	            <Modulus>8Xdd74oWo3kqqvs2uhMmeaTC1KGM+LxzsIT9lFoUA1r1/REd3CXCuaDe3NNC8JZ4rrcDeauI3GnncaSytKBMX/dDTw2osCHhdCrtPLzxhoUqvVbnaHk05HmiYvFqRtc3yOzJ3s+dRJw5DGZ/cSEbDLvAHwdjiJVauAfaUNnGW9U=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>xtSMCKEmGEeQDMOyLhlh6ehdGg7Ix1HYMGSESIxnhZ9DLhBIWbtSBCX0RK5Ji8vGLNfnb5C0JLwBC7rOyXaP5zijYKIQPXgYVWVr3qN6IdOEz82Hin/e7vEkoo1TZxuXREsHHkh32crMUnHF62Coe+cskYcSnfKP2+W/QaUYO0U=</DesignSignature>
	          <RuntimeSignature>PArPv8ZXNXKJ/1XD5dtwwkDEc+6EU4UwadVNO8cm0hQR9vWTYI6XWSfkysbIIMlFdyg011gkSiJ/T+9lDXD8XQDpzQywUyS2n9fQxDgElROnh0R7AC8P83IaFbc0WOgHT1dg+QEOHDtT4K95nVx02FjBAO8KIvlPugpQA3O6ImM=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Delete. Its values are
        /// single-line base64 strings ending in '=' padding, and it uses the shared Exponent.
        /// Trimming or joining these values by hand would change the key or the signatures they
        /// hold.
        /// </summary>
        internal static readonly string DradaVikV3GlobalUpgradeLicense = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 Global License (3 years of free upgrades)</ProductName>
	          <RSAKeyValue>
	            <Modulus>qom+IHAciTINrCYX+e+gKe9D95TsgoEpgFn2oB1IwGPRKKEoxDO+KLm2WITEgxV/CQkEpkg55zE1LHat94ggjROTEZpcGK1m7wbDlIJEAi8FAwBw5ASf+nI9tTaTdcnghBp2zsVT8Y0GW43DRo4zY5unNFi3FsjaBuKjZWv2p/U=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>npS+lx1mKcPMChdibT3Cb54kug8vBBNG1V0Pt+JXKF36k7YIgnNIiq3I4pCdKyRghh0BgUgJ4zdTsr9iZGgvOLIhSv2PefxNCFQ+z/UWOVenJUl5o0wSEXFO5esWNiIX26lE4G1Wi0/bhIIbCx81Mafu5QpHW4L1rOsrt15sNlo=</DesignSignature>
	          <RuntimeSignature>VruPcZHjgzhqwlXZGUlRSe481Jb9pUXIefeyvQlI4Oi3Uo92CP4g/hUPyg7ZD8WITd7eTJLMy5l2rHL85pL+v9iv1IX2XiG0jdZ52C6yAQCUlCf3NvNXHJCVehatFwImC3x7vUHsFP3e1BbgTedM9v5rKq2bY4Hax6UXOWtFcS8=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Lock. It opens the last
        /// group of four combined sets, which maps from Lock, Unlock, Connect and Disconnect in
        /// declaration order. Its settings elements match the earlier bundle sets declared at the
        /// top of the class.
        /// </summary>
        internal static readonly string DradaVikV3AndTsxV2Bundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 and Royal TSX V2 Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>vDlZ3erBUePqiMp6J/claSTUIfI8hKrzo7mWQUY9VKcUqBL8/RAiQEOk6BkrUgcOB5D19WrePjIrrroj3VUsKHoUhY3X1A3h3tQemVaNE9m/xwnl4+WXXw+9PDSwEvdiJ3arxL5c130E+GsD9aTccwDqhpy611T03z8Ac85Jpcc=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>Fg8hat12yICiyHd71BzqwRJT7j8N/3Mr1KqZehuP6x/mNzBOWsImhzJ029682dQBE/DBrv+w/FCof/MJWbxxPgd9W+cRxUTGsaAMSdJkJlyLaGGliKox1sy+z3HRf1CxaiBcSM1yIX1Qk4kD4+es1eNorgU8aR/yulZj0yKwN8A=</DesignSignature>
	          <RuntimeSignature>nG9Xb+2LFTEHORqgyncEQePjjO/n+BQCJVz+a/OwO1E/tgravLBMyPFgTwkl4ZJhSG4/IuLPthN79RPFewxhwVhvmfmPZw+wXqh6XbIF0ntOKeylAKkyMJK4RMrYsUj3QwbA0CZspfO7UA1un2S1x2ECh0LfMqiYQem5GaFfrio=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Unlock. It differs from
        /// DradaVikV3AndTsxV2Bundle only in ProductName, Modulus, DesignSignature and
        /// RuntimeSignature. Its whitespace is the same, a tab followed by spaces.
        /// </summary>
        internal static readonly string DradaVikV3AndTsxV2SiteBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 and Royal TSX V2 Site License Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>pvdjhXof0Bbf+xKXgMHvHsId7srAnjMrinzv1RVTNI/+QD3g+fb5ciMIdRKZb0QmHmeI3Ee+HlSx/as2bPr3SfY4PKpWVm6YSe1R2X12UkeKuEjHdH8YMKZK7e7YcL9H964VejriGogUd2CRwRSRA6ujs8tsFLWX/mz3R16f99E=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>En3FG5PzLZSKfr0Z+Kgju+GwnbKZzIe5/o/sgY3coTWrkK7jMo0x2eY0CfzedS5lY52QW7A8+hW1zUIAZmQjWxVtjVFyJaDPWDP8AD70OCl52YlbuGPMtByWxQehlwzEXrCFuZ7wQkvelTuoVGw0xb/irj5GZfIfroGDGRYQn4g=</DesignSignature>
	          <RuntimeSignature>iJKrqQ/nJwCuh3Rfje1O002rG77Kki0/gDPwirHqOQUK1nMdkjCzpeoJG4RRdweg6ruq1RFFeY9PmS6CuDoII74jrEejhcZCJ7Vdn1mqjo/LepeSVfOeye9xwADYto2ONMsW3OHrclT3EvqySTsISvSD2UuffX4Ho/0+xt4d1sY=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Connect. Like every field
        /// here, it is read by the dictionary initializer below. The field therefore has to keep
        /// its place above ProductLicenseParametersMapping, or it would still be null when that
        /// initializer runs.
        /// </summary>
        internal static readonly string DradaVikV3AndTsxV2GlobalBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 and Royal TSX V2 Global License Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>1kTxqn+MBI6HuGE2HoEjikG/uLdN7Y1gmmRLN1C439gXLKPqZ7zBD8cUxgmA/RKjuIUPA9MQ3RPck2MnzPfAm8veliUuRvyYlCzT27+c3FP5b4zJdOi95bSULH6uL/qI9qO5UUTOeN8KNLbc2yJ8uDAkY7pQLn9gkGpwTvWSFRk=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>FplJrhlvLq6xKZQoteCjEQs9yJOI3VidDc4Xwaii/f631UXDJdWVJw1ZjgHo26U6ImY96su9JUyLvLLxHT/XhspgNsIqfSch4X97Qm7F9KKr9GPuVEZhbt/jhxqwoNavcA5X6L7Ifsjef93tpBw6K7qUnmKb06QocuyhjqzhTuo=</DesignSignature>
	          <RuntimeSignature>q5eGM/0lnQJX71r54g3jJ3y8XCO2fF03rOCzmwRyq97qDVsOMMDXBtMvn6LwSrsIMCmd+ZhrHU3owyCQaa0aWNE9A+VlxBZ1pXcDCCpGzXQZ3lqDlNxwX/vu7hLMtqQ2cepVEkSrEmJQwdRAReMa0d/2U3xAXRCFuZ8XJ4NUr3Q=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// ProductLicenseParametersMapping returns this set for ErrorCode.Disconnect. It is the
        /// last field declared before the dictionary. Any new set added to the class must also be
        /// declared above the property, or the dictionary will read it before it has been given its
        /// value.
        /// </summary>
        internal static readonly string DradaVikV3AndTsxV2GlobalUpgradeBundle = @"<EncryptedLicenseParameters>
	          <ProductName>DradaVik V3 and Royal TSX V2 Global License (3 years of free upgrades) Bundle</ProductName>
	          <RSAKeyValue>
	            <Modulus>14QS4YJQMGyy1txzb5STQFr+jJsM45ZvfpP7hg1/EiXN86rnNX20apXYUTmGkyLeVsLxSlAisiEfHbOI0qXdY8k6UVo7DhaJ3kRUs0LV04fTeKBhzV6EUQtgkB0dSYT+/a7YXo5wf20TQbzSzUVH7yKi98ay42f6vnn+h0lzXeU=</Modulus>
	            <Exponent>AQAB</Exponent>
	          </RSAKeyValue>
	          <DesignSignature>Ui443v2bcd7XKj4nSve7YGoWuTlYYxiW6TAVJGKtAe+fngEfV1ApmYS46Kmjh2Wna9T9ILcy6ExpFS3xVlJL1hhCcvXqWEJ1C9UA9OVtkLzV6bav7NMQiEBeD9ZGakCQYHonjI6pYTxuemU6Uzf+aXZVMgH4JwLPEQlN+3a3tpM=</DesignSignature>
	          <RuntimeSignature>awGD1YO4Z6aSDueMjNDZOQxR51Tw1HUneudL5K9FoVkn5wE5Q6Ztdr4WhhU3tnipCMV0352st0Khhv/82EyNs2Bn3CO1xMpxzB1MvdQ/lR4fyTy2qB5/le6S5ba5Pdje/KgfOzxcMU4qlQv1jkGLYGMtXYSXRWgmUzSMQmZ4vFE=</RuntimeSignature>
	          <KeyStrength>8</KeyStrength>
	          <ChecksumProductInfo>True</ChecksumProductInfo>
	          <TextEncoding>Base32</TextEncoding>
	          <ShortSerialNo>False</ShortSerialNo>
	        </EncryptedLicenseParameters>";

        /// <summary>
        /// Built once, during type initialization, by a collection initializer that calls Add for
        /// each pair, with 30 pairs and no ErrorCode repeated. If a key were added twice, Add would
        /// throw and the type initializer would fail. Every later use of LicenseTemplates would
        /// then throw TypeInitializationException, not only uses of this property. ErrorCode.None
        /// maps to string.Empty, so a caller that gets that entry receives no XML at all. An
        /// ErrorCode value that is not listed makes the indexer throw KeyNotFoundException, while
        /// TryGetValue returns false for it. For example, indexing with ErrorCode.Select returns
        /// DradaVikxV2License. The property has no setter, but the dictionary it returns still
        /// accepts Add and Remove, and every caller shares that one instance.
        /// </summary>
        internal static Dictionary<ErrorCode, string> ProductLicenseParametersMapping { get; } = new Dictionary<ErrorCode, string>
	    {
		    {ErrorCode.None, string.Empty},
		    {ErrorCode.Navigate, DradaVikV2License},
		    {ErrorCode.Refresh, DradaVikV2SiteLicense},
		    {ErrorCode.Search, DradaVikV2GlobalLicense},
		    {ErrorCode.Print, DradaVikV2GlobalUpgradeLicense},
		    {ErrorCode.Open, DradaVikxIndividualUserLicense},
		    {ErrorCode.Save, DradaVikxSiteLicense},
		    {ErrorCode.Close, DradaVikxGlobalLicense},
		    {ErrorCode.Export, DradaVikxExtendedGlobalLicense},
		    {ErrorCode.Started, DradaVikxLicense},
		    {ErrorCode.Stopped, DradaVikxPaddleBundle2013},
		    {ErrorCode.Failed, DradaVikxMacUpdatePromo2013},
		    {ErrorCode.Import, DradaVikAndTsxBundle},
		    {ErrorCode.Copy, DradaVikAndTsxSiteBundle},
		    {ErrorCode.Paste, DradaVikAndTsxGlobalBundle},
		    {ErrorCode.Cut, DradaVikAndTsxGlobalUpgradeBundle},
		    {ErrorCode.Undo, RoyalServerV1License},
		    {ErrorCode.Redo, RoyalServerV1UnlimitedLicense},
		    {ErrorCode.ZoomIn, DradaVikV3License},
		    {ErrorCode.ZoomOut, DradaVikV3SiteLicense},
		    {ErrorCode.Rename, DradaVikV3GlobalLicense},
		    {ErrorCode.Delete, DradaVikV3GlobalUpgradeLicense},
		    {ErrorCode.Select, DradaVikxV2License},
		    {ErrorCode.SelectAll, DradaVikxV2SiteLicense},
		    {ErrorCode.Deselect, DradaVikxV2GlobalLicense},
		    {ErrorCode.Move, DradaVikxV2GlobalUpgradeLicense},
		    {ErrorCode.Lock, DradaVikV3AndTsxV2Bundle},
		    {ErrorCode.Unlock, DradaVikV3AndTsxV2SiteBundle},
		    {ErrorCode.Connect, DradaVikV3AndTsxV2GlobalBundle},
		    {ErrorCode.Disconnect, DradaVikV3AndTsxV2GlobalUpgradeBundle},
	    };
	}
}
