/*
 * Holds one opflexODevCap record that is filled from XML and written back out as XML. LoadFromXml
 * copies the known attributes into private fields and parses devId and id as unsigned integers.
 * Unknown or unparseable attributes go to xtraProperty, and each nested element becomes a child
 * built through ClassFactory. WriteXml emits the same attribute names in a fixed order and then
 * recurses into the children. The properties only have getters, so in the shown code LoadFromXml
 * is the only thing that gives the fields values; the static meta entries describe each attribute
 * and the class.
 */
using Calranex.Aci;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using Microsoft.CSharp.RuntimeBinder;
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;
	
	public class OpflexODevCap : ManagedObject
	{
		private string childAction;
		/// <summary>
		/// Set only by XmlConvert.ToUInt32 in LoadFromXml; text outside 0 to 4294967295, or text
		/// that is not a number, leaves this unchanged.
		/// </summary>
		private uint devId;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt64, so it accepts the full 64-bit unsigned range.
		/// </summary>
		private ulong id;
		private string lNodeDn;
		private string lcOwn;
		private string modTs;
		private string name;
		private string version;
		/// <summary>
		/// Fifteen is binary 1111, the low four bits; MarkDirty assigns this whole value.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public OpflexODevCap()
		{
		}
		
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object is registered with pMo;
		/// a null pMo ends in a NullReferenceException at the latest on AddManagedObject.
		/// </summary>
		public OpflexODevCap(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			// Assigns instead of OR-ing, so any earlier bits in dirtyMask0 are replaced by 15.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			
		}

		/// Opflex Device Identifier

		public uint DevId
		{
			get
			{
				return this.devId;
			}
			
		}

		/// A 64-bit unsigned value that the fabric engine automatically assigns to uniquely identify the Opflex Agent connecting to the fabric

		public ulong Id
		{
			get
			{
				return this.id;
			}
			
		}

		public string LNodeDn
		{
			get
			{
				return this.lNodeDn;
			}
			
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
			
		}

		/// The timestamp of the last modification made by the ACI fabric engine right after a create, delete, or modify operation. If no modification has been made, this property is set to a default value of "never."

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
			
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			
		}

		/// Opflex Version string

		public string Version
		{
			get
			{
				return this.version;
			}
			
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException for a ManagedObject that is not an AciBase;
			// unlike the pMo constructor, no parent link is set.
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "opflexODevCap", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty a clean object writes nothing, not even its element. Every attribute
			// below is written only under All, so a dirty object under Dirty yields a bare element
			// holding just its children.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("devId", System.Xml.XmlConvert.ToString(this.devId));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lNodeDn", this.lNodeDn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("name", this.name);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is empty and dn is set, rn is cut from dn: the pattern matches greedily
				// up to the last slash not inside square brackets, and that prefix is removed. For
				// dn "a/b/c-[x/y]" the match stops at "a/b/", giving "c-[x/y]"; a dn with no such
				// slash stays whole.
				w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", this.status);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("version", this.version);
			}
			// Children are written inside this element, before its end tag.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "devId":
							// Negative, too-large or non-numeric text throws here; the catch then
							// stores the raw text in xtraProperty and devId keeps its old value.
							this.devId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lNodeDn":
							this.lNodeDn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "rn":
							// An empty rn is derived from dn only if dn came earlier in attribute
							// order; if rn comes first, the empty value is kept.
							this.rn = ((System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						case "version":
							this.version = r.Value;
							break;
						default:
							// Unknown names are keyed through Utils.FirstCharUpper; if Add throws,
							// for example on a key already present, the catch overwrites the entry
							// through the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Each child element is created by ClassFactory from its tag name and reads its own
			// subtree. Text and other nodes are skipped, and the first EndElement reached at this
			// level, this element's closing tag, ends the load.
			while (r.Read())
			{
				if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					return;
				}
				if ((r.NodeType != System.Xml.XmlNodeType.Element))
				{
					continue;
				}
				AciBase tChild = ClassFactory.CreateObject(r.Name);
				this.child.Add(tChild);
				tChild.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// Returns the fixed text "None"; no field takes part.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Each entry pairs a property name with its XML attribute name, type, version and access;
		/// every entry here carries the range text "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta DevIdMeta = new AciPropertyMeta("DevId", "devId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LNodeDnMeta = new AciPropertyMeta("LNodeDn", "lNodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
		/// <summary>
		/// Class meta with element name "opflexODevCap", naming text "odevcap", output-only access,
		/// "admin" privilege and the ten property entries above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexODevCap", "opflexODevCap", "odevcap", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {DevIdMeta, DnMeta, IdMeta, LNodeDnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VersionMeta});
	}
}
