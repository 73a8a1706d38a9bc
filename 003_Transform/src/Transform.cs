/*
 * Applies the XSLT stylesheet named by the second argument to the XML file named by the first,
 * printing the result to the console.
 */
namespace Transform
{
	using System;
	using System.Xml;
	using System.Xml.Xsl;
	
	class Transform
	{
		public static void Main(String[] rgstrArgs)
		{
			XmlDocument	xmldoc = new XmlDocument();
			XslTransform xslt = new XslTransform();
			
			// With no resolver, external references in the input XML are not fetched.
			xmldoc.XmlResolver = null;
			xmldoc.Load(rgstrArgs[0]);
			xslt.Load(rgstrArgs[1]);
			xslt.Transform(xmldoc, null, Console.Out);
		}
	}
}
