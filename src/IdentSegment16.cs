/*
 * Models a read-only managed object whose state comes only from XML. LoadFromXml fills the private
 * fields from attributes, keeps unknown or unparsable attributes in xtraProperty and recursively
 * builds children through ClassFactory. WriteXml emits the same attributes in the alphabetical
 * order of the metadata array, then the children, so a loaded object can be written back out. The
 * static metadata fields describe each property's type, access and allowed values, and MakeRn
 * rebuilds the relative name from from and to.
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
	/// <summary>
	/// A class that represents the object of type {identSegment16}.
	/// </summary>
	public class IdentSegment16 : ManagedObject
	{
		public static string[] AccessPrivilege = new string[] { "admin" };

		// Properties
		private uint allocSize;
		/// <summary>
		/// No field has a setter; each is assigned only in LoadFromXml, so a new instance holds
		/// zero or null until XML is loaded.
		/// </summary>
		private string childAction;
		private ushort from;
		private uint id;
		
		
		private uint instSize;
		private ushort lastAssigned;
		private string lcOwn;
		
		private string modTs;
		private string operSt;
		private string profile;
		
		
		
		private uint size;
		private ushort to;

		// Class meta

		public static readonly AciPropertyMeta AllocSizeMeta = new AciPropertyMeta("AllocSize", "allocSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The dn and rn fields described here are used by WriteXml and LoadFromXml but not
		/// declared in this class, so they come from ManagedObject.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// From and To are the only entries with Naming access, matching the two placeholders in
		/// the Meta rn template; Id is CreateOnly and Status is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta InstSizeMeta = new AciPropertyMeta("InstSize", "instSize", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LastAssignedMeta = new AciPropertyMeta("LastAssigned", "lastAssigned", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern describes year-month-day, a T, then hours:minutes:seconds, an optional
		/// three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "uninitialized" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "large", "medium", "small" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The Status pattern allows up to three of created, modified or deleted joined by commas,
		/// for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn template seg16-{from}-{to} is the format MakeRn produces, and FaultInst is the
		/// one child class name given.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentSegment16", "identSegment16", "seg16-{from}-{to}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst",  }, new string[] { "admin"  }, new AciPropertyMeta[] { AllocSizeMeta, DnMeta, FromMeta, IdMeta, InstSizeMeta, LastAssignedMeta, LcOwnMeta, ModTsMeta, OperStMeta, ProfileMeta, RnMeta, SizeMeta, StatusMeta, ToMeta });
		public IdentSegment16()
		{
		}
		/// <summary>
		/// Links the object both ways: it records pMo as its parent, then registers itself in pMo,
		/// so a null pMo fails at the AddManagedObject call.
		/// </summary>
		public IdentSegment16(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);    
		}

		/// <summary>
		/// Accessor for uint property.
		/// </summary>
		public uint AllocSize
		{
			get { return allocSize; }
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
		/// Accessor for uint property.
		/// </summary>
		public uint InstSize
		{
			get { return instSize; }
		}

		/// <summary>
		/// Accessor for ushort property.
		/// </summary>
		public ushort LastAssigned
		{
			get { return lastAssigned; }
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
		public string OperSt
		{
			get { return operSt; }
		}

		/// <summary>
		/// Accessor for string property.
		/// </summary>
		public string Profile
		{
			get { return profile; }
		}

		/// <summary>
		/// Accessor for uint property.
		/// </summary>
		public uint Size
		{
			get { return size; }
		}

		/// <summary>
		/// Accessor for ushort property.
		/// </summary>
		public ushort To
		{
			get { return to; }
		}

		/// <summary>
		/// Appends straight to the inherited child list; unlike the parent constructor it sets no
		/// parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0, bits 0 to 3 or 1 | 2 | 4 | 8 = 15, rather than
		/// adding to bits already set.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		private const uint FLD_MASK0 = (uint)1<<0 | (uint)1<<1 | (uint)1<<2 | (uint)1<<3;
		private static Dictionary<string, int> propertyIndex;
		/// <summary>Write MO's properties and object to XML writer.</summary>
		/// <param name="w">XML stream writer.</param>
		/// <param name="option">Whether to write all or only dirty.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "identSegment16", option);
		}

		/// <summary>Write MO's properties and object to XML writer using name for the root element.</summary>
		/// <param name="w">XML stream writer.</param>
		/// <param name="localName">Name of the node/object.</param>
		/// <param name="option">Write all or changed props only.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Each attribute is written only for All, so in Dirty mode a changed object produces a
			// bare element holding just what childWriteXml emits; XmlConvert formats numbers
			// culture-independently.
			if (option == WriteXmlOption.All) w.WriteAttributeString("allocSize", XmlConvert.ToString((uint)allocSize));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("from", XmlConvert.ToString((ushort)from));
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
			if (option == WriteXmlOption.All) w.WriteAttributeString("instSize", XmlConvert.ToString((uint)instSize));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastAssigned", XmlConvert.ToString((ushort)lastAssigned));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("profile", profile);
			// An empty rn is derived from dn: the regex deletes everything through the last slash
			// outside square brackets, with balancing group d tracking bracket depth, so
			// uni/tn-x/seg16-1-5 yields seg16-1-5 and a/b-[c/d] yields b-[c/d].
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("size", XmlConvert.ToString((uint)size));
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("to", XmlConvert.ToString((ushort)to));

			// Children are written after every attribute and before WriteEndElement, since
			// XmlWriter rejects attributes once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read while the reader is still on the element; once
			// MoveToNextAttribute moves it onto an attribute node it reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);          
			while (r.MoveToNextAttribute())
			{
				//retrieve prop
				try
				{
					switch (r.Name)
					{
						// Text that is not an unsigned integer, or too large for the field (above
						// 65535 for from and to), makes XmlConvert throw; the field keeps its old
						// value and the catch stores the raw text.
						case "allocSize": allocSize = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "from": from = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "id": id = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "instSize": instSize = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "lastAssigned": lastAssigned = System.Xml.XmlConvert.ToUInt16(r.Value); break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "operSt": operSt = r.Value; break;
						case "profile": profile = r.Value; break;
						// Deriving rn from dn works only if the dn attribute appears earlier on
						// the element; attributes are read in document order, so an empty rn seen
						// before dn stays empty.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "size": size = System.Xml.XmlConvert.ToUInt32(r.Value); break;
						case "status": status = r.Value; break;
						case "to": to = System.Xml.XmlConvert.ToUInt16(r.Value); break;

						default:
								// Unrecognised attributes are kept under their
								// Utils.FirstCharUpper name; if Add throws, the catch stores the
								// value through the indexer instead.
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children, and reading on would consume the parent's
			// following nodes.
			if (isEmpty) return;
			while (r.Read())
			{
				// End of element we are deserializing
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the type from the element name and the child joins the list
				// before loading; this loop relies on the child's LoadFromXml consuming its own
				// subtree, as this class's does, so the next Read reaches a sibling or this
				// element's end.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns formatted string.
		/// </summary>
		public override string MakeRn()
		{
			// Builds the name from the two naming values in decimal, for example from 1 and to
			// 4095 give seg16-1-4095, matching the Meta rn template.
			return String.Format("seg16-{0}-{1}", from.ToString(), to.ToString());
		}

		public string MakePDn()
		{
			// Returns the literal text None; no parent dn is computed from any field.
			return String.Format("None");
		}

	} // End of {IdentSegment16} classe.
} // End of namespace Calranex.Aci
