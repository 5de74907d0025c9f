/*
 * Holds one named managed object with a writable description, read-only mode and type values, and
 * ownership and timestamp data, and converts it to and from XML. The static metadata gives each
 * attribute's XML name, access mode, length, and pattern or allowed values. It also names the rn
 * format "rtextcom-{name}" and the two declared child classes. LoadFromXml copies an element's
 * attributes into the fields, then builds each nested element through ClassFactory and loads it
 * recursively. WriteXml emits the same attributes followed by the children. MakeRn and MakePDn
 * build the naming strings from name and a fixed parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// RtextcomRule 
	/// </summary>
	/// <remarks>
	/// RtextcomRule represents extended communities mapping table entry.<br />
	/// NAME PROPERTY<br /><b> Name </b>
	/// [string], read-write<br /><blockquote>
	/// Device-specific. Specifies the name of the object.</blockquote>
	/// CONFIGURATION PROPERTIES<br /><b> Descr </b>
	/// [string], read-write<br /><blockquote>
	/// Device-specific. Specifies a description of the policy.</blockquote><b> Mode </b>
	/// [enum], read-only<br /><blockquote>
	/// Operational state.</blockquote>
	///   <ul><ol type='none' start='1'><li>defaultValue</li><li>regex</li><li>standard</li></ol></ul>
	/// <b> Type </b>
	/// [enum], read-only<br /><blockquote>
	/// Operational state.</blockquote>
	///   <ul><ol type='none' start='1'><li>defaultValue</li><li>extended</li><li>regular</li></ol></ul>
	/// OPERATIONAL PROPERTIES<br /><b> LcOwn </b>
	/// [enum], read-only<br /><blockquote>
	/// A set of policy owner.</blockquote>
	///   <ul><ol type='none' start='1'><li>defaultValue</li><li>implicit</li><li>local</li><li>policy</li><li>replica</li><li>resolveOnBehalf</li></ol></ul>
	///  <b> ModTs </b>
	/// [string], read-only<br /><blockquote>
	/// A timestamp that identifies when the object was created.</blockquote>
	/// RN FORMAT<br />rtextcom-{name}<br /><br />
	/// CLASS NOTE<br />
	/// An extended community match clause contains multiple match entries that perform the match action on an extended community from BGP path attributes. Match expressions also contain information about how to use regex values. The syntax for using this property is:<br />
	/// ([regex],|[standard])([keyword][ext-expr-1]:[ext-expr-2])
	/// </remarks>
	public class RtextcomRule: ManagedObject
	{
		public RtextcomRule(): base()
		{
		}

		/// <summary>
		/// Sets pMo as parent and then adds this object to pMo's managed objects; a null pMo throws
		/// at the AddManagedObject call.
		/// </summary>
		public RtextcomRule(ManagedObject pMo): base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
	    }

		public static string[] AccessPrivilege = {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

		#region Constant Declarations

		#endregion

		#region Property metadata

		/// <summary>
		/// Descr is writable and limited to 128 characters drawn from letters, digits, space and
		/// the listed punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Mode and Type below are read-only and carry no pattern, only the listed allowed values.
		/// </summary>
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "regex", "standard"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Name is the naming property, 1 to 64 characters long, and it fills the {name} slot in
		/// Meta's rn format.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "extended", "regular"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The rn format carries {name}, which MakeRn fills. The two entries in the child-class
		/// array are the classes declared as children, yet LoadFromXml does not check nested
		/// elements against them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("RtextcomRule", "rtextcomRule", "rtextcom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RtextcomEntry","RtextcomRtExtCommAtt"}, new string[] {"admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, RnMeta, StatusMeta, TypeMeta});
		#endregion

		#region Fields
		/// <summary>
		/// None of these fields has a setter; LoadFromXml is their only writer, so they remain null
		/// until a load.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string mode;
		private string name;
		private string type;
		#endregion

		protected internal string ChildAction {get{ return childAction; }}
		public string Descr {get{ return descr; }}
		public string LcOwn {get{ return lcOwn; }}
		public string ModTs {get{ return modTs; }}
		public string Mode {get{ return mode; }}
		public string Name {get{ return name; }}
		public string Type {get{ return type; }}

        /// <summary>
        /// With 15, binary 1111, MarkDirty overwrites dirtyMask0 so that exactly its four lowest
        /// bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

		public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Appends mo to the child list without setting its parent, which differs from what the pMo
		/// constructor does.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "rtextcomRule", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// For Dirty, a clean object is skipped entirely. Because each attribute below needs
			// All, a dirty object written with Dirty produces only the element and its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mode", this.mode);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All)
			{
				// An empty rn is rebuilt from dn by removing everything up to the last slash that
				// lies outside square brackets. For example, dn "sys/rpm/rtextcom-m1" gives
				// "rtextcom-m1", the same text MakeRn returns for name "m1". A dn with no such
				// slash is left whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", this.type);
			}
			// Children are written with the same option after all attributes and before the
			// closing tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
            // Must be read while the reader is still on the element; after MoveToNextAttribute the
            // property reports on the attribute instead.
            bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes are handled in document order, so dn must come before rn for the rn case
			// to derive a value from it.
			while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The derivation applies only to an rn attribute that is present and
                            // empty; if the attribute is missing, rn keeps its prior value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        // Attributes without a case here are saved in xtraProperty, keyed by
                        // Utils.FirstCharUpper applied to the attribute name.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is written to xtraProperty
                    // through the indexer, so the loop goes on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
            // Returning here avoids reading past a self-closing element into its parent's later
            // siblings.
            if (isEmptyElement) return;
			while (r.Read())
			{
				// The loop ends at the first end tag, assuming each child's own load has consumed
				// that child's full subtree.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Whitespace, text and comment nodes are passed over; only elements become
				// children.
				if (r.NodeType != XmlNodeType.Element) continue;
				// Each child is listed before it loads and receives the same handle that was
				// passed in here.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For name "m1" this gives "rtextcom-m1"; a null name formats as empty text, giving
		/// "rtextcom-".
		/// </summary>
		public override string MakeRn()
		{
			return String.Format("rtextcom-{0}", name);
		}

		public string MakePDn()
		{
			// The parent path is the fixed text "sys/rpm" and does not depend on any field.
			return String.Format("sys/rpm");
		}
	}
}
