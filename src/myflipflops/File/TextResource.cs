/*
 * Builds a locale-layered string table from JSON resources on the class path and serves it through
 * one shared instance. getTextResource calls getResultingResource once. That method reads a base
 * file, an optional language file and an optional language-and-country file through getJson and
 * getResource, then folds them together with mergeResources so the more specific files override
 * the base. The merged map is held by the single instance, and getString looks keys up in it.
 * Because the instance is cached in a static field, the path, name and locale of the first call
 * decide the content for every later call.
 */
using com.google.gson;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;

namespace de.renlaren.myflipflops.File
{
	public class TextResource : Object
	{
		private const string resourceSuffix = ".json";

		private const string delimiter = "_";

		private static TextResource instance = null;

		[Signature("Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;")]
		private HashMap resultingResource = null;

		/// <summary>
		/// Loads up to three layers: name.json, name_lang.json and name_lang_COUNTRY.json. For
		/// example, name "text", package "a.b" and locale de_DE read /a/b/text.json,
		/// /a/b/text_de.json and /a/b/text_de_DE.json. Only the base file is required: a missing or
		/// malformed base throws MissingResourceException, while the other two fall back to null
		/// and are skipped.
		/// </summary>
		[Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Locale;)Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;")]
		internal static HashMap getResultingResource(string rootPackage, string fileCommonName, Locale countryLocale)
		{
			string language = countryLocale.getLanguage();
			string country = countryLocale.getCountry();

			HashMap firstLevel;
			try
			{
				firstLevel = getResource(getJson(rootPackage, fileCommonName));
			}
			catch (System.Exception ex) when (ex is IOException || ex is JsonSyntaxException)
			{
				throw new MissingResourceException("Missing first level resource! " + ((Throwable)ex).getLocalizedMessage(), "TextResourceTools", fileCommonName);
			}

			HashMap languageLevel;
			try
			{
				languageLevel = getResource(getJson(rootPackage, fileCommonName + delimiter + language));
			}
			catch (System.Exception ex) when (ex is IOException || ex is JsonSyntaxException)
			{
				languageLevel = null;
			}

			HashMap countryLevel;
			try
			{
				countryLevel = getResource(getJson(rootPackage, fileCommonName + delimiter + language + delimiter + country));
			}
			catch (System.Exception ex) when (ex is IOException || ex is JsonSyntaxException)
			{
				countryLevel = null;
			}

			// Merging the base with itself yields a fresh copy of it. The later layers then
			// replace values only for keys the base already has.
			HashMap merged = mergeResources(firstLevel, firstLevel);
			if (languageLevel != null)
			{
				merged = mergeResources(merged, languageLevel);
			}
			if (countryLevel != null)
			{
				merged = mergeResources(merged, countryLevel);
			}
			return merged;
		}

		[Signature("(Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;)V")]
		private TextResource(HashMap resultingResource)
		{
			this.resultingResource = resultingResource;
		}

		/// <summary>
		/// Gson parses the JSON object into a HashMap. Callers cast the values to string, so the
		/// files need to hold flat string-to-string objects.
		/// </summary>
		[Signature("(Ljava/lang/String;)Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;")]
		internal static HashMap getResource(string json)
		{
			Gson gson = new Gson();
			return (HashMap)gson.fromJson(json, ClassLiteral<HashMap>.Value);
		}

		/// <summary>
		/// Reads fileName plus ".json" under the package path into one string. A null-pointer
		/// failure, as when the resource is not found and the stream is null, is rethrown as
		/// IOException, which getResultingResource catches.
		/// </summary>
		internal static string getJson(string path, string fileName)
		{
			InputStream inputStream = null;
			string result;
			try
			{
				inputStream = Textfile.getResourceStream(path, new StringBuilder().append(fileName).append(resourceSuffix).ToString());
				result = Textfile.stream2String(inputStream);
			}
			catch (System.Exception ex) when (ex is NullPointerException || ex is System.NullReferenceException)
			{
				throw new IOException("Could not read resource " + path + "." + fileName);
			}
			finally
			{
				// The null check covers the case where opening the stream failed before
				// inputStream was assigned.
				if (inputStream != null)
				{
					inputStream.close();
				}
			}
			return result;
		}

		/// <summary>
		/// Copies every key of first, taking second's value where it has a non-null one for that
		/// key, and drops keys found only in second. For example, first {a:1,b:2} and second
		/// {b:3,c:4} give {a:1,b:3}.
		/// </summary>
		[Signature("(Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;)Ljava/util/HashMap<Ljava/lang/String;Ljava/lang/String;>;")]
		internal static HashMap mergeResources(HashMap first, HashMap second)
		{
			HashMap hashMap = new HashMap();
			Iterator iterator = first.keySet().iterator();
			while (iterator.hasNext())
			{
				string key = (string)iterator.next();
				hashMap.put(key, first.get(key));
				if (second.get(key) != null)
				{
					hashMap.put(key, second.get(key));
				}
			}
			return hashMap;
		}

		/// <summary>
		/// Builds the instance only on the first call. Later calls return it unchanged and ignore
		/// their arguments, and no locking guards the null check.
		/// </summary>
		public static TextResource getTextResource(string path, string resource, Locale locale)
		{
			if (TextResource.instance == null)
			{
				HashMap hmRes = getResultingResource(path, resource, locale);
				TextResource.instance = new TextResource(hmRes);
			}
			return TextResource.instance;
		}

		/// <summary>
		/// Returns null for a key that is absent from the base file.
		/// </summary>
		public virtual string getString(string key)
		{
			return (string)resultingResource.get(key);
		}
	}
}
