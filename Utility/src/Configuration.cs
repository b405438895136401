using System;	
using System.Xml;
using System.Collections.Specialized;
using Utility;

namespace Utility
{
	public enum ConfigHandler
	{
		Attribute=1,
		Element=2
	}

	public sealed class Configuration
	{
		private static XmlTextReader xtr;

		/// <summary>
		/// Reads the embedded resource FileName and finds the first element named ParentNode,
		/// ignoring case. Each child element is collected as a lowercased name and its text, up to
		/// the closing ParentNode tag. Errors go to the console, and the pairs read so far are
		/// returned.
		/// </summary>
		public static NameValueCollection CreateMetaDataNVPairs(string FileName, string ParentNode)
		{
			NameValueCollection nvpairs=new NameValueCollection();
			try
			{	
				xtr=XmlLoader.GetXmlTextReader(FileName);
				xtr.WhitespaceHandling=WhitespaceHandling.None;
				xtr.Read();
				
				while(xtr.EOF==false)
				{
					xtr.Read();
					if(string.Compare(xtr.LocalName,ParentNode,true)==0)
					{
						xtr.Read();
						break;
					}
				}
				
				// Each ReadElementString consumes one text-only child and moves on to the next
				// node. A child holding nested elements makes it throw.
				while(!(string.Compare(xtr.LocalName,ParentNode,true)==0))
				{
					nvpairs.Add(xtr.LocalName.ToLower(),xtr.ReadElementString());
				}
				xtr.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);
				if(xtr!=null)
				{
					xtr.Close();
				}
			}
				
			return nvpairs;
		}

		/// <summary>
		/// Works like CreateMetaDataNVPairs but reads a file path instead of a resource. With
		/// XmlResolver set to null, external references are not fetched.
		/// </summary>
		public static NameValueCollection CreateNameValueCollection(string FileName, string ParentNode)
		{
			
			NameValueCollection nvpairs=new NameValueCollection();
			try
			{
				xtr=new XmlTextReader(FileName);
				xtr.XmlResolver=null;
				xtr.WhitespaceHandling=WhitespaceHandling.None;
				xtr.Read();
					
				while(xtr.EOF==false)
				{
					xtr.Read();
					if(string.Compare(xtr.LocalName,ParentNode,true)==0)
					{
						xtr.Read();
						break;
					}
				}
					
				while(!(string.Compare(xtr.LocalName,ParentNode,true)==0))
				{
					nvpairs.Add(xtr.LocalName.ToLower(),xtr.ReadElementString());
				}
				xtr.Close();
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);
				if(xtr!=null)
				{
					xtr.Close();
				}
			}
					
			return nvpairs;
		}
			
		/// <summary>
		/// GetConfig
		/// </summary>
		/// <param name="FileName">File Name to be read for node/attribute Value</param>
		/// <param name="XPath">XPath of the node for which the value/values needs to be found out</param>
		/// <param name="Handler">An enumeration that specifies whether to get value of an XMLNode or get value of Attribute of an XMLNode</param>
		public static NameValueCollection GetConfig(string FileName, string XPath, ConfigHandler Handler)
		{
			NameValueCollection nvpairs=new NameValueCollection();
			try
			{
				xtr=new XmlTextReader(FileName);
				xtr.XmlResolver=null;
				xtr.WhitespaceHandling=WhitespaceHandling.None;
				xtr.Read();
				// For "config/db", the reader moves to config and then to db inside it. ParentNode
				// ends up as the last segment, or as the segment reached when input ran out.
				string[] xn=XPath.Split('/');
				string ParentNode=string.Empty;
				foreach(string NodeName in xn)
				{
					ParentNode=NodeName;
					if(xtr.EOF==true)
					{
						break;
					}
					GetNode(xtr,NodeName);		
				}
				if(xtr.EOF==false)
				{
						
					if(Handler==ConfigHandler.Element)
					{
							
						// Steps past the start tag so the loop begins at the first child and stops
						// at the matching end tag.
						xtr.Read();
						while(!(string.Compare(xtr.LocalName,ParentNode,true)==0))
						{
							nvpairs.Add(xtr.LocalName.ToLower(),xtr.ReadElementString());
						}
					}
					else
					{
						// Attribute names keep their case, unlike the element names above, which
						// are lowercased.
						for(int i=0;i<xtr.AttributeCount;i++)
						{
							xtr.MoveToAttribute(i);
							nvpairs.Add(xtr.LocalName,xtr.Value);
						}
					}
				}
				xtr.Close();
			}
			catch(Exception ex)
			{
				if(xtr!=null)
				{
					xtr.Close();
				}
				throw ex;
			}
			return nvpairs;
		}
			
		/// <summary>
		/// GetConfig
		/// </summary>
		/// <param name="Filestream">Stream that needs to be read for node/attribute Value</param>
		/// <param name="XPath">XPath of the node for which the value/values needs to be found out</param>
		/// <param name="Handler">An enumeration that specifies whether to get value of an XMLNode or get value of Attribute of an XMLNode</param>
		public static NameValueCollection GetConfig(System.IO.Stream Filestream, string XPath, ConfigHandler Handler)
		{
			NameValueCollection nvpairs=new NameValueCollection();
			try
			{
				xtr=new XmlTextReader(Filestream);
				xtr.XmlResolver=null;
				xtr.WhitespaceHandling=WhitespaceHandling.None;
				xtr.Read();
				string[] xn=XPath.Split('/');
				string ParentNode=string.Empty;
				foreach(string NodeName in xn)
				{
					ParentNode=NodeName;
					if(xtr.EOF==true)
					{
						break;
					}
					GetNode(xtr,NodeName);		
				}
				if(xtr.EOF==false)
				{
						
					if(Handler==ConfigHandler.Element)
					{
							
						xtr.Read();
						while(!(string.Compare(xtr.LocalName,ParentNode,true)==0))
						{
							nvpairs.Add(xtr.LocalName.ToLower(),xtr.ReadElementString());
						}
					}
					else
					{
						for(int i=0;i<xtr.AttributeCount;i++)
						{
							xtr.MoveToAttribute(i);
							nvpairs.Add(xtr.LocalName,xtr.Value);
						}
					}
				}
				xtr.Close();
			}
			catch(Exception ex)
			{
				if(xtr!=null)
				{
					xtr.Close();
				}
				throw ex;
			}
			return nvpairs;
		}
			
		/// <summary>
		/// Advances one node, then skips whole sibling subtrees until a name matches, ignoring
		/// case. The reader is left on that node or at the end of input.
		/// </summary>
		public static void GetNode(XmlTextReader xtr, string NodeName)
		{
			try
			{
				xtr.Read();
				while(xtr.EOF==false)
				{
					if(string.Compare(xtr.LocalName,NodeName,true)==0)
					{
						break;
					}
					xtr.Skip();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
