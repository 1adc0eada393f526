using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Web;
using Localization;

namespace IceCreamCalculator
{
    /// <summary>
    /// This is used to find all the text in the program that needs to be translated.
    /// Microsoft .NET internaztionalization actually produces a set of files of all the
    /// words in the project that need to be translated in a single file for each FORM.
    ///
    /// However, some providers use databases to translat text from the program. This class
    /// will iterate over all resource files in the project that contain words such as
    /// Resources.resx and Form1.resx, we be expand to check the other files.
    /// </summary>
    public class GenerateTranslation
    {
        #region public interface

        /// <summary>
        /// Builds the set of strings to put in the translation table. It draws on resource values
        /// from this assembly, the public static LocalizedLabels properties, default ingredient
        /// names and categories, and saved recipe names.
        /// </summary>
        public static Set<string> Apply()
        {
            Set<string> retVal = new Set<string>();
                
            // Hard code words
            AddResourceWords(System.Reflection.Assembly.GetExecutingAssembly(), retVal);

            // Search all the resource files in this project/assembly
            AddLabelWords(retVal);

            // Search current ingredients
            foreach (Ingredient2 current in ICEAPI.SQLIngredients2())
            {
                // Only use the default database value.
                if ((current.DBID >= 0) && (current.UserName == string.Empty))
                {
                    // Only rows with a non-negative DBID and an empty UserName are taken, so
                    // ingredients tied to a user name never enter the table.
                    retVal.Add(current.Name);
                    retVal.Add(current.Category);
                }
            }

            // Search all the saved recipes
            RecipeInfo2 ri = new RecipeInfo2();

            // Recipe names go in as they are, without the length, letter-count and bracket filters
            // that resource values pass through.
            foreach (RecipeData rd in ri.GetData(true))
            {
                retVal.Add(rd.Name);
            }

            return retVal;
        }

        #endregion

        #region private methods
        /// <summary>
        /// Scans every manifest resource whose name ends with RESX_EXTENSION. Entries whose key or
        /// value is not a string fall out at the as-casts and are skipped.
        /// </summary>
        private static void AddResourceWords(Assembly assembly, Set<string> globalWords)
        {
            foreach (string file in assembly.GetManifestResourceNames())
            {
                if (file.EndsWith(RESX_EXTENSION))
                {
                    ResourceSet resxSet = new ResourceSet(assembly.GetManifestResourceStream(file));
                    // Drops the last ten characters of the resource name. The result is only used
                    // for the LTF_CLASS suffix test, and Substring throws if the name is shorter
                    // than ten characters.
                    string fileNamePart = file.Substring(0, file.Length - 10);

                    foreach (System.Collections.DictionaryEntry entry in resxSet)
                    {
                        string key = entry.Key as string;
                        string val = entry.Value as string;

                        // Values equal to PATCH, or longer than 500 characters, are never
                        // collected. A 501-character value is dropped, while a 500-character one
                        // passes on to the key test.
                        if (key != null && val != null && val != PATCH && val.Length <= 500)
                        {
                            // allow all striing from the LTF file, or if the string is not empty or permanent
                            if (fileNamePart.EndsWith(LTF_CLASS) ||
                                (key != null &&
                                    IsTranslatableKey(key, val)))
                            {
                                // LTF do not contain comments, so skip the comment check
                                bool isLTF = false;
                                // Resources from the LTF class skip IsTranslatableKey, so any
                                // string value in them is a candidate. The flag also lowers
                                // CleanWord's letter minimum from two to one.
                                if (fileNamePart.EndsWith(LTF_CLASS))
                                    isLTF = true;

                                // CleanWord rewrites val in place before the bracket test, so
                                // ShouldTranslate and the set both see the escaped form.
                                if (CleanWord(ref val, isLTF))
                                {
                                    // With a null set the cleaning still runs, but nothing is
                                    // collected.
                                    if (globalWords != null)
                                    {
                                        if (ShouldTranslate(val))
                                            globalWords.Add(val);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Some words should not be translated for string replacements
        ///
        /// e.g. [A] should not be translate for tables
        /// </summary>
        /// <param name="w">THe word to test</param>
        /// <returns>True if it should be translated</returns>
        private static bool ShouldTranslate(string w)
        {
            // A value that both starts with LEFT_BRACKET and ends with RIGHT_BRACKET is a
            // replacement marker and stays out of the table.
            if (w.StartsWith(LEFT_BRACKET) && w.EndsWith(RIGHT_BRACKET))
            {

                return false;
            }

            return true;

        }

        /// <summary>
        /// Checks if the resource key is one whose text should be translated.
        /// </summary>
        /// <param name="org">The resource key</param>
        /// <param name="translated">The resource value</param>
        /// <returns>True if the key ends with one of the translatable suffixes</returns>
        private static bool IsTranslatableKey(string org, string translated)
        {
            // A key matching none of these suffixes is accepted only when the resource comes from
            // the LTF class. EndsWith(string) compares with the current culture.
            if (org.EndsWith(RESOURCE_KEY_SUFFIX_1) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_2) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_3) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_4) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_5) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_6) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_7) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_8) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_9) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_10) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_11) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_12) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_13) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_14) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_15) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_16) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_17) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_18) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_19) ||
            org.EndsWith(RESOURCE_KEY_SUFFIX_20)
            )
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Cleans up the words to escape line breaks, tabs and quotes. ONly words that should be translated
        /// will be allowed.
        /// </summary>
        /// <param name="str">The original word, the word will be modified according ot the rules</param>
        /// <returns></returns>
        private static bool CleanWord(ref string str, bool bIsLTF)
        {
            // Letters are counted on the original characters, so the n and t of the escapes never
            // count. For example, "Line1\r\nLine2" becomes Line1\nLine2 with 8 letters, while a
            // lone "\n\t" has 0 and is rejected.
            int letterCount = 0;
            string retVal = "";

            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                if (char.IsLetter(ch))
                    letterCount++;

                if (ch == '\n')
                    retVal += @"\n";
                else
                    if (ch == '\t')
                        retVal += @"\t";
                    else if (ch == '\r')
                        retVal = retVal + string.Empty;
                    else if (ch == '"')
                        retVal += @"""";
                    else
                        retVal += ch.ToString();
            }

            // str is replaced even when the method returns false. Quotes pass through unchanged,
            // because the verbatim literal is a single quote character.
            str = retVal;

            // LTF defines only one single word, therefore, use the number of letters (>0)
            // to determine if this should be translatable.
            // If not LTF, then there should have more than one letters.
            if (bIsLTF)
                return letterCount > 0;
            else
                return letterCount > 1;
        }

        /// <summary>
        /// The Language Table File (LTF) has all the strings defined in the file.
        /// However, it does not have a resource file so we must find it manually defined
        /// the properties.
        /// </summary>
        /// <param name="words">The global words to add to</param>
        private static void AddLabelWords(Set<string> words)
        {
            // all the properties in the LocalizedLabels class
            System.Reflection.PropertyInfo[] propertyInfo =
                                typeof(LocalizedLabels).GetProperties(BindingFlags.Public | BindingFlags.Static);

            // While the flag is set, GetString returns its input unchanged, so label properties
            // that pass through the translator yield their untranslated text. The finally block
            // sets it back to false, not to its earlier value, even if a getter throws. The flag
            // is static, so any other GetString call made meanwhile is affected too.
            try
            {
                // Tell the translator not to allow any translations for strings
                Translator.ForceEnglish = true;

                foreach (PropertyInfo info in propertyInfo)
                {
                    // Non-string or null property values are skipped. Strings taken here bypass
                    // the CleanWord and bracket filters.
                    string retVal = info.GetValue(null, null) as string;

                    if (retVal != null)
                        words.Add(retVal);
                }
            }
            finally
            {
                // Reset don't translate flag
                Translator.ForceEnglish = false;
            }
        }

        #endregion

        #region private variables
        /// <summary>
        /// Each of these names is looked up through StringTable on every access; nothing is cached.
        /// </summary>
        private static string RESX_EXTENSION => StringTable.GetText1780();
        private static string LTF_CLASS => StringTable.GetText1782();
        private static string PATCH => StringTable.GetText42();
        private static string LEFT_BRACKET => StringTable.GetText365();
        private static string RIGHT_BRACKET => StringTable.GetText366();
        private static string RESOURCE_KEY_SUFFIX_1 => StringTable.GetText1783();
        private static string RESOURCE_KEY_SUFFIX_2 => StringTable.GetText1784();
        private static string RESOURCE_KEY_SUFFIX_3 => StringTable.GetText1785();
        private static string RESOURCE_KEY_SUFFIX_4 => StringTable.GetText1786();
        private static string RESOURCE_KEY_SUFFIX_5 => StringTable.GetText1787();
        private static string RESOURCE_KEY_SUFFIX_6 => StringTable.GetText1788();
        private static string RESOURCE_KEY_SUFFIX_7 => StringTable.GetText1789();
        private static string RESOURCE_KEY_SUFFIX_8 => StringTable.GetText1790();
        private static string RESOURCE_KEY_SUFFIX_9 => StringTable.GetText1791();
        private static string RESOURCE_KEY_SUFFIX_10 => StringTable.GetText1792();
        private static string RESOURCE_KEY_SUFFIX_11 => StringTable.GetText1793();
        private static string RESOURCE_KEY_SUFFIX_12 => StringTable.GetText1794();
        private static string RESOURCE_KEY_SUFFIX_13 => StringTable.GetText1795();
        private static string RESOURCE_KEY_SUFFIX_14 => StringTable.GetText1796();
        private static string RESOURCE_KEY_SUFFIX_15 => StringTable.GetText1797();
        private static string RESOURCE_KEY_SUFFIX_16 => StringTable.GetText1798();
        private static string RESOURCE_KEY_SUFFIX_17 => StringTable.GetText1799();
        private static string RESOURCE_KEY_SUFFIX_18 => StringTable.GetText1800();
        private static string RESOURCE_KEY_SUFFIX_19 => StringTable.GetText1801();
        private static string RESOURCE_KEY_SUFFIX_20 => StringTable.GetText1802();
        #endregion
    }
}
