/*
 * String localization built by reflection over TAPPLICATIONLOCALIZATION. At type initialization
 * the static LocalizationConfig properties of the type and its base types fill a code-keyed
 * dictionary and a cache keyed "LANG_CODE" with every active language's text. GetString looks up
 * the current UI culture, falls back to EN-GB, then to the code in brackets, and applies any
 * format parameters. SaveStrings writes strings to local key storage, and only a later LoadStrings
 * copies them into the cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Draleto.Common.DTO;
using Draleto.Common.Mobile.Interface;
using DRALETO.Localization.Service.Const;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.Helpers
{
    public static class LocalizationHelper<TAPPLICATIONLOCALIZATION> where TAPPLICATIONLOCALIZATION : ILocalizableApplication, new()
    {
        /// <summary>
        /// Static initializers run in textual order, so this dictionary and currentLanguage are set
        /// before strings is built. ToDictionary throws if two properties share a Code, which fails
        /// type initialization.
        /// </summary>
        public static Dictionary<string, LocalizationConfig<TAPPLICATIONLOCALIZATION>> propertyDictionary = CreatePropertyDictionary();
        /// <summary>
        /// Captured once at type initialization, so later culture changes do not affect lookups.
        /// </summary>
        private static string currentLanguage = CultureInfo.CurrentUICulture.Name;
        private static Dictionary<string, string> strings = CreateStringsDictionary();

        /// <summary>
        /// Create the dictionary from the PCLLocalization object using reflections to get all LocalizationConfig defined in inherited class (if any)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, LocalizationConfig<TAPPLICATIONLOCALIZATION>> CreatePropertyDictionary()
        {
            // Each property is read with a null target, so it must be static, and its value's Code
            // becomes the key.
            return LocalizationHelper<TAPPLICATIONLOCALIZATION>.GetPropertyList<TAPPLICATIONLOCALIZATION>
                (typeof(TAPPLICATIONLOCALIZATION), new List<PropertyInfo>()).ToDictionary(property => ((LocalizationConfig<TAPPLICATIONLOCALIZATION>)property.GetValue(null)).Code, property => (LocalizationConfig<TAPPLICATIONLOCALIZATION>)property.GetValue(null));
        }

        /// <summary>
        /// Provides a string matching the actual language and the search key
        /// </summary>
        /// <param name="keyObj"></param>
        /// <returns></returns>
        public static string GetString(LocalizationConfig<TAPPLICATIONLOCALIZATION> keyObj)
        {
            try
            {
                string result;
                // Example: culture "it-IT" and code WELCOME look up "IT-IT_WELCOME", then
                // "EN-GB_WELCOME", and otherwise return "[WELCOME]". Because the language is
                // upper-cased, entries match only when ActiveLangCodes are upper case too.
                if (strings.TryGetValue(currentLanguage.ToUpper() + "_" + keyObj.Code, out result))
                {
                    return AddParam(keyObj, result);
                }
                if (strings.TryGetValue("EN-GB" + "_" + keyObj.Code, out result))
                {
                    return AddParam(keyObj, result);
                }
                return "[" + keyObj.Code + "]";
            }
            catch
            {
                // A failure while formatting, such as a FormatException when the parameters do not
                // fit the text, also yields the bracketed code.
                return "[" + keyObj.Code + "]";
            }
        }

        /// <summary>
        /// Provides a string matching the actual language and the search key
        /// </summary>
        /// <param name="keyObj"></param>
        /// <param name="keyToFind"></param>
        /// <returns></returns>
        public static string GetString(LocalizationConfig<TAPPLICATIONLOCALIZATION> keyObj, string keyToFind)
        {
            try
            {
                string result;
                // Uses the same lookup chain but keys it by keyToFind, while the format parameters
                // still come from keyObj.
                if (strings.TryGetValue(currentLanguage.ToUpper() + "_" + keyToFind, out result))
                {
                    return AddParam(keyObj, result);
                }
                if (strings.TryGetValue("EN-GB" + "_" + keyToFind, out result))
                {
                    return AddParam(keyObj, result);
                }
                return "[" + keyToFind + "]";
            }
            catch
            {
                return "[" + keyToFind + "]";
            }
        }

        internal static string AddParam(LocalizationConfig<TAPPLICATIONLOCALIZATION> keyObj, string value)
        {
            // FormatParams must not be null. When it has items they fill the placeholders, e.g.
            // text "Items: {0}" with parameter 3 gives "Items: 3".
            if (keyObj.FormatParams.Any())
            {
                return string.Format(value, keyObj.FormatParams.ToArray());
            }
            return value;
        }

        private static Dictionary<string, string> CreateStringsDictionary()
        {
            var properties = GetPropertyList<TAPPLICATIONLOCALIZATION>(typeof(TAPPLICATIONLOCALIZATION), new List<PropertyInfo>());
            var tmpStrings = new Dictionary<string, string>();

            var appLocalization = new TAPPLICATIONLOCALIZATION();
            // Each key is the language code as given, plus "_", plus the config Code, and the
            // indexer supplies that language's text. Add throws on a repeated pair, which fails
            // type initialization.
            foreach (var language in appLocalization.ActiveLangCodes)
            {
                foreach (PropertyInfo propertyInfo in properties)
                {
                    tmpStrings.Add(language + "_" + ((LocalizationConfig<TAPPLICATIONLOCALIZATION>)propertyInfo.GetValue(null)).Code,
                                    ((LocalizationConfig<TAPPLICATIONLOCALIZATION>)propertyInfo.GetValue(null))[language]);
                }
            }

            return tmpStrings;
        }

        private static List<PropertyInfo> GetPropertyList<TAPPLOCALIZATION>(Type stringType, List<PropertyInfo> propertyList) where TAPPLOCALIZATION :
            ILocalizableApplication, new()
        {
            // GetProperties without FlattenHierarchy does not return static members declared on
            // base types, so the recursion visits each base type up to object to collect them.
            propertyList.AddRange(stringType.GetProperties().Where(t => t.PropertyType == typeof(LocalizationConfig<TAPPLOCALIZATION>)).ToList());

            if (stringType.BaseType == typeof(object))
            {
                return propertyList;
            }
            return GetPropertyList<TAPPLOCALIZATION>(stringType.BaseType, propertyList);
        }

        public static async Task LoadStrings(string langCode)
        {
            var dependecyObj = DependencyService.Get<IDependecyServices>();
            List<string> stringKeysWithoutLang = new List<string>();
            // Picks this language's cached keys and strips the prefix, e.g. "IT-IT_WELCOME"
            // becomes "WELCOME" for langCode "it-IT".
            strings.Keys.ToList().ForEach(t =>
            {
                if (t.StartsWith(langCode.ToUpper()))
                {
                    string stringWithoutLang = t.Replace(langCode.ToUpper() + "_", string.Empty);
                    stringKeysWithoutLang.Add(stringWithoutLang);
                }
            });

            foreach (var key in stringKeysWithoutLang)
            {
                try
                {
                    var localizationItem = propertyDictionary.SingleOrDefault(test => test.Key == key).Value;
                    // Overwrites each cached entry with the value stored locally under the same
                    // prefixed key. An exception for one key is written to the console and the
                    // loop moves on.
                    strings[langCode.ToUpper() + "_" + key] = dependecyObj.GetValueForKey(langCode.ToUpper() + "_" + key, TypeCode.String).ToString() == null
                    ? GetString(localizationItem)
                    : dependecyObj.GetValueForKey(langCode.ToUpper() + "_" + key, TypeCode.String).ToString();
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"{ex}");
                }
            }
        }

        public static async Task SaveStrings(StringDTO strings, string langCode)
        {
            var dependecyObj = DependencyService.Get<IDependecyServices>();
            // Each entry is stored under the upper-cased language, plus "_", plus its key, with
            // one awaited save at a time. The in-memory cache is not changed here.
            foreach (var s in strings.Strings.Keys.ToList())
            {
                await dependecyObj.SaveValueForKey(langCode.ToUpper() + "_" + s, strings.Strings[s]);
            }
        }
    }
}
