/*
 * Holds application settings in a static in-memory NameValueCollection. The static constructor
 * loads one RegistrationCode entry from Settings.Xml beside the executing assembly. The property
 * reads and changes that collection, and Update writes it back to the file. Changes made through
 * the property stay in memory until Update is called.
 */
namespace CalcApp
{
	/// <summary>
	/// Summary description for Settings.
	/// </summary>
	public class Settings
	{
		private static System.Collections.Specialized.NameValueCollection m_settings;
		private static string m_settingsPath = null;

	/// <summary>
	/// Static constructor, to load settings
	/// </summary>
	static Settings()
	{
		m_settingsPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
		m_settingsPath +=@"\Settings.Xml";
		// Because this is a static constructor, a missing file makes the first use of any Settings
		// member fail with a TypeInitializationException wrapping this one.
		if (System.IO.File.Exists(m_settingsPath) == false) 
		{
			throw new System.IO.FileNotFoundException(m_settingsPath + " could not be found.");
		}
		System.Xml.XmlDocument objDoc = new System.Xml.XmlDocument();
		objDoc.XmlResolver = null;
		objDoc.Load(m_settingsPath);
		System.Xml.XmlElement objRoot = objDoc.DocumentElement;
		// Only one setting is read. It is the value attribute of the first child of the root's
		// first child, so that element must come first in the file.
		System.Xml.XmlNodeList colSettings = objRoot.ChildNodes[0].ChildNodes;
		m_settings = new System.Collections.Specialized.NameValueCollection();
		m_settings.Add("RegistrationCode", colSettings[0].Attributes["value"].Value);
	}//end of consttructor
	public static void Update()
	{
		// Creates or truncates the file, then rebuilds configuration/appSettings with one add
		// element per collection entry in index order.
		System.Xml.XmlTextWriter objWriter  =  new System.Xml.XmlTextWriter(m_settingsPath,System.Text.Encoding.UTF8);
		objWriter.WriteStartDocument();
		objWriter.WriteStartElement("configuration");
		objWriter.WriteStartElement("appSettings");
		for (int i=0; i< m_settings.Count; i++)
		{
			objWriter.WriteStartElement("add");
			objWriter.WriteStartAttribute("key", string.Empty);
			objWriter.WriteRaw(m_settings.GetKey(i));
			objWriter.WriteEndAttribute();
			objWriter.WriteStartAttribute("value", string.Empty);
			objWriter.WriteRaw(m_settings.Get(i));
			objWriter.WriteEndAttribute();
			objWriter.WriteEndElement();
		}//end of for loop
		objWriter.WriteEndElement();
		objWriter.WriteEndElement();
		objWriter.Close();
	}//end of Update
	/// <summary>
	/// Registration Code.
	/// </summary>
	public static string RegistrationCode
	{
		get
		{
			return m_settings.Get("RegistrationCode");
		}
		set
		{
			m_settings.Set("RegistrationCode", value);
		}
	}//end of RegistrationCode
}//end of Settings class
}//end of namespace
