/*
 * Keeps configuration values in named sections and maps them to an XML file with a root element,
 * one child per section and one grandchild per setting. Sections and settings with their defaults
 * must be registered through Sections.Add and Section.Settings.Add before Load, which fills only
 * registered settings. Save writes them back. Both collections wrap the Hashtable behind
 * DictionaryBase, so a missing name reads as null and adding a duplicate name throws.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace CYRANIA.Shared
{
	public class Config
	{
		private string fileName;
		private string rootTag;
		public Sections Sections;

		public Config(string fileName, string rootTag)
		{
			this.fileName = fileName;
			this.rootTag = rootTag;
			this.Sections = new Sections();
		}

		public bool Load()
		{
			bool allSettingsFound = true;
			XmlDocument doc = new XmlDocument();
			// With no resolver, the parser does not fetch external resources, such as a DTD, that
			// the file names.
			doc.XmlResolver = null;
			try
			{
				doc.Load(fileName);
			}
			catch (IOException e)
			{
				throw new IOException("Fehler beim Laden der Konfigurationsdatei '" + fileName + "': " + e.Message);
			}
			catch (XmlException e)
			{
				throw new XmlException("Fehler beim Laden der Konfigurationsdatei '" + fileName + "': " + e.Message, e);
			}

			foreach (Section section in this.Sections.Values)
			{
				foreach (Setting setting in section.Settings.Values)
				{
					// Names are joined into the XPath as they are, so each must be a valid element
					// name; root 'config', section 'db' and setting 'host' give /config/db/host,
					// and of several matches the first is used.
					XmlNode node = doc.SelectSingleNode("/" + rootTag + "/" + section.Name + "/" + setting.Name);
					if (node != null)
					{
						setting.Value = node.InnerText;
						setting.WasInFile = true;
					}
					else
					{
						// A missing element falls back to the default but makes Load return false;
						// with no sections registered the result is true.
						setting.Value = setting.DefaultValue;
						setting.WasInFile = false;
						allSettingsFound = false;
					}
				}
			}
			return allSettingsFound;
		}

		public void Save()
		{
			XmlDocument doc = new XmlDocument();
			// The document is rebuilt from registered settings only, so file elements never
			// registered are dropped, and element order follows Hashtable enumeration rather than
			// insertion order.
			doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?><" + rootTag + "></" + rootTag + ">");

			foreach (Section section in this.Sections.Values)
			{
				XmlElement sectionElement = doc.CreateElement(section.Name);
				doc.DocumentElement.AppendChild(sectionElement);
				foreach (Setting setting in section.Settings.Values)
				{
					XmlElement settingElement = doc.CreateElement(setting.Name);
					settingElement.InnerText = setting.Value;
					sectionElement.AppendChild(settingElement);
				}
			}

			try
			{
				doc.Save(fileName);
			}
			catch (IOException e)
			{
				throw new IOException("Fehler beim Speichern der Konfigurationsdatei '" + fileName + "': " + e.Message);
			}
			catch (XmlException e)
			{
				throw new XmlException("Fehler beim Speichern der  Konfigurationsdatei '" + fileName + "': " + e.Message, e);
			}
		}
	}

	public class Setting
	{
		public string Name;
		public string Value;
		public string DefaultValue;
		public bool WasInFile;

		public Setting(string name, string defaultValue)
		{
			Name = name;
			DefaultValue = defaultValue;
		}
	}

	public class Settings : DictionaryBase
	{
		public Setting this[string name]
		{
			get { return (Setting)Dictionary[name]; }
			set { Dictionary[name] = value; }
		}

		public void Add(string settingName, string defaultValue)
		{
			Dictionary.Add(settingName, new Setting(settingName, defaultValue));
		}

		public void Remove(string name)
		{
			Dictionary.Remove(name);
		}

		public ICollection Values
		{
			get { return Dictionary.Values; }
		}

		public ICollection Keys
		{
			get { return Dictionary.Keys; }
		}

		public Settings()
		{
		}
	}

	public class Section
	{
		public string Name;
		public Settings Settings;

		public Section(string sectionName)
		{
			Name = sectionName;
			this.Settings = new Settings();
		}
	}

	public class Sections : DictionaryBase
	{
		public Section this[string name]
		{
			get { return (Section)Dictionary[name]; }
			set { Dictionary[name] = value; }
		}

		public void Add(string name)
		{
			Dictionary.Add(name, new Section(name));
		}

		public void Remove(string name)
		{
			Dictionary.Remove(name);
		}

		public ICollection Values
		{
			get { return Dictionary.Values; }
		}

		public ICollection Keys
		{
			get { return Dictionary.Keys; }
		}

		public Sections()
		{
		}
	}
}
