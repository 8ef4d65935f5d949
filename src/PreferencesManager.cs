/*
 * Turns the preferences list into XML with XmlSerializer and back, from a file path or from a
 * string. Load and Save open the file themselves and close it when done.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

// Lit et écrit preferences.xml tel que XMLHandler le compose :
// <Contenu><Content><Config>...</Config></Content></Contenu>
[XmlRoot("Contenu")]
public class PreferencesManager {

	[XmlArray("Content"), XmlArrayItem("Config")]
	public List<Config> Content = new List<Config>();

	public static PreferencesManager Load(string path){
		XmlSerializer serializer = new XmlSerializer(typeof(PreferencesManager));
		using (FileStream stream = new FileStream(path, FileMode.Open)){
			return serializer.Deserialize(stream) as PreferencesManager;
		}
	}

	public static PreferencesManager LoadFromText(string text){
		XmlSerializer serializer = new XmlSerializer(typeof(PreferencesManager));
		return serializer.Deserialize(new StringReader(text)) as PreferencesManager;
	}

	public void Save(string path){
		XmlSerializer serializer = new XmlSerializer(typeof(PreferencesManager));
		// FileMode.Create truncates an existing file, so each save replaces the whole document.
		using (FileStream stream = new FileStream(path, FileMode.Create)){
			serializer.Serialize(stream, this);
		}
	}
}
