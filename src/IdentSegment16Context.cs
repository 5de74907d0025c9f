/*
 * Models a read-only managed object whose attributes are a subset of those of IdentSegment16,
 * loaded from XML and written back in the same way. LoadFromXml fills the fields, keeps unknown or
 * unparsable attributes in xtraProperty and builds child objects through ClassFactory. WriteXml
 * emits the attributes in alphabetical order followed by the children. Here from and to are plain
 * ReadOnly properties rather than naming values, and the static metadata describes each attribute
 * for code elsewhere.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Schema;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net;
using System.Net.Sockets;
using Cookie = System.Collections.Generic.KeyValuePair<string, string>;
using CookieCollection = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>;

namespace Calranex.Aci
{
	public class IdentSegment16Context : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "admin" };

		// Properties
		private string childAction;
		/// <summary>
		/// As with the other fields, from and to have no setters and change only when LoadFromXml
		/// reads them.
		/// </summary>
		private ushort from;
		private uint id;
		
		private string lcOwn;
		
		private string modTs;
		private string profile;
		
		
		private ushort to;

		// Class meta

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike IdentSegment16, From, To and Id are all ReadOnly here, so none of them takes part
		/// in naming; Status remains the only ReadWrite entry.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "large", "medium", "small" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The third argument is the fixed text identSegment16 rather than a template with
		/// placeholders, and no child class names are listed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment16Context", "identSegment16Context", "identSegment16", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin"  }, new AciPropertyMeta[] { DnMeta, FromMeta, IdMeta, LcOwnMeta, ModTsMeta, ProfileMeta, RnMeta, StatusMeta, ToMeta });
		public IdentSegment16Context()
		{
		}
		/// <summary>
		/// Registers the object with pMo after recording pMo as parent; a null pMo fails at the
		/// AddManagedObject call.
		/// </summary>
		public IdentSegment16Context(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);    
		}

		/// <summary>
		/// Accessor for string property.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}

		/// <summary>
		/// Accessor for ushort property.
		/// </summary>
		public ushort From
		{
			get { return from; }
		}

		/// <summary>
		/// Accessor for uint property.
		/// </summary>
		public uint Id
		{
			get { return id; }
		}

		/// <summary>
		/// Accessor for string property.
		/// </summary>
		public string LcOwn
		{
			get { return lcOwn; }
		}

		/// <summary>
		/// Accessor for string property.
		/// </summary>
		public string ModTs
		{
			get { return modTs; }
		}

		/// <summary>
		/// Accessor for string property.
		/// </summary>
		public string Profile
		{
			get { return profile; }
		}

		/// <summary>
		/// Accessor for ushort property.
		/// </summary>
		public ushort To
		{
			get { return to; }
		}

		/// <summary>
		/// Adds mo to the inherited child list without touching mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0, bits 0 to 3 (value 15), rather than adding to
		/// existing bits.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		private const uint FLD_MASK0 = (uint)1<<0 | (uint)1<<1 | (uint)1<<2 | (uint)1<<3;
		private static Dictionary<string, int> propertyIndex;
		/// <summary>Write MO's properties and object to XML writer.</summary>
		/// <param name="w">XML stream writer.</param>
		/// <param name="option">Whether to write all or only dirty.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "identSegment16Context", option);
		}

		/// <summary>Write MO's properties and object to XML writer using name for the root element.</summary>
		/// <param name="w">XML stream writer.</param>
		/// <param name="localName">Name of the node/object.</param>
		/// <param name="option">Write all or changed props only.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty mode on an unchanged object emits nothing; on a changed one it emits the
			// element without attributes, since each attribute below is written only for All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Attribute order matches the metadata array, with childAction added first; numbers
			// are formatted with XmlConvert.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("from", XmlConvert.ToString((ushort)from));
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("profile", profile);
			// An empty rn is rebuilt from dn by removing everything through the last slash outside
			// square brackets, so x/y/identSegment16 yields identSegment16.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("to", XmlConvert.ToString((ushort)to));

			// Children follow the attributes, as XmlWriter allows no attributes after element
			// content begins.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first because IsEmptyElement stops describing the element once the reader
			// sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);          
			while (r.MoveToNextAttribute())
			{
				//retrieve prop
				try
				{
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						// A from or to above 65535, or any non-numeric text, throws here, and the
						// catch keeps the raw value in xtraProperty.
						case "from": from = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "id": id = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "profile": profile = r.Value; break;
						// Deriving rn needs dn to have been read already, so it depends on dn
						// preceding rn among the element's attributes.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "to": to = System.Xml.XmlConvert.ToUInt16(r.Value); break;

						default:
								// Any other attribute is stored under its Utils.FirstCharUpper
								// name; should Add throw, the catch writes the value through the
								// indexer.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content to read, so the method stops after its attributes.
			if (isEmpty) return;
			while (r.Read())
			{
				// End of element we are deserializing
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// Each child element becomes an object chosen by ClassFactory from its name, is
				// added to the list first and then loads its own attributes and subtree.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Always returns the literal string None.
			return String.Format("None");
		}

	} // End of {IdentSegment16Context} classe.
} // End of namespace Calranex.Aci
