/*
 * Models one read-only l3vmTbl object, a child of the inst object, and converts it to and from
 * XML. LoadFromXml parses the element's attributes into unsigned and byte fields, falling back to
 * xtraProperty for names it does not know or values that fail to parse. It then creates and loads
 * a child object for each nested element through ClassFactory. WriteXml reverses this, and MakeRn
 * builds the relative name from the numeric id, which is the one naming property in the metadata.
 * The fields change only during loading, so an unloaded instance has id 0 and null strings.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Serialized as l3vmTbl; unlike the fixed-name inst object, each sibling is told apart by its id.
/// </summary>
public class L3vmTbl : ManagedObject
{
    /// <summary>
    /// Backing values assigned only in LoadFromXml; the two byte fields hold 0 to 255, the uint
    /// fields 0 to 4294967295.
    /// </summary>
    private string childAction;
    private uint gsdbCtx;
    private uint id;
    private string modTs;
    private uint rtLmtMax;
    private byte rtLmtReinstPct;
    private uint rtLmtWarn;
    private string rtLmtWarnOnly;
    private byte rtLmtWarnPct;


    /// <summary>
    /// Four low bits set; MarkDirty assigns it whole, clearing any other bits in dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xf;
    


    public override void MarkDirty()
    {
        // Overwrites rather than combines the mask, so WriteXml with the Dirty option will emit
        // this object while IsDirty reads the mask.
        dirtyMask0 = FLD_MASK0;
    }
    public L3vmTbl(): base()
    {

    }

    /// <summary>
    /// Sets the parent link before registering in pMo's collection; a null pMo throws
    /// NullReferenceException at the AddManagedObject call if not before.
    /// </summary>
    public L3vmTbl(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }


    #region PropertyID
    /// <summary>
    /// Narrower access than the other getters, yet WriteXml still writes childAction under the All
    /// option.
    /// </summary>
    protected internal string ChildAction
    {
        get { return this.childAction; }
    }


    public uint GsdbCtx
    {
        get { return this.gsdbCtx; }
    }


    /// <summary>
    /// The naming value that MakeRn turns into the tbl- relative name.
    /// </summary>
    public uint Id
    {
        get { return this.id; }
    }

    public string ModTs
    {
        get { return this.modTs; }
    }


    public uint RtLmtMax
    {
        get { return this.rtLmtMax; }
    }


    /// <summary>
    /// A byte, so values above 255 can never be loaded into it; see the parse in LoadFromXml.
    /// </summary>
    public byte RtLmtReinstPct
    {
        get { return this.rtLmtReinstPct; }
    }


    public uint RtLmtWarn
    {
        get { return this.rtLmtWarn; }
    }

    public string RtLmtWarnOnly
    {
        get { return this.rtLmtWarnOnly; }
    }


    public byte RtLmtWarnPct
    {
        get { return this.rtLmtWarnPct; }
    }
    #endregion


    /// <summary>
    /// Throws InvalidCastException for a ManagedObject that is not an AciBase; duplicates are not
    /// checked.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add ((AciBase)mo);
    }

        ///<summary> Access privilege flags</summary>
        ///<remarks>
        /// <para>Values:</para>
        /// <list type="bullet">
        /// <item>
        /// <description>admin</description>
        /// </item>
        /// <item>
        /// <description>fabric-connectivity-l3</description>
        /// </item>
        /// <item>
        /// <description>tenant-connectivity-l3</description>
        /// </item>
        /// <item>
        /// <description>tenant-ext-connectivity-l3</description>
        /// </item>
        /// </list>
        /// </remarks>
        public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};

        ///<summary> The property metadata for Dn property</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for GsdbCtx property</summary>
        public static readonly AciPropertyMeta GsdbCtxMeta = new AciPropertyMeta("GsdbCtx", "gsdbCtx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Id property</summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for ModTs property</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Rn property</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for RtLmtMax property</summary>
        public static readonly AciPropertyMeta RtLmtMaxMeta = new AciPropertyMeta("RtLmtMax", "rtLmtMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for RtLmtReinstPct property</summary>
        public static readonly AciPropertyMeta RtLmtReinstPctMeta = new AciPropertyMeta("RtLmtReinstPct", "rtLmtReinstPct", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for RtLmtWarn property</summary>
        public static readonly AciPropertyMeta RtLmtWarnMeta = new AciPropertyMeta("RtLmtWarn", "rtLmtWarn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for RtLmtWarnOnly property</summary>
        public static readonly AciPropertyMeta RtLmtWarnOnlyMeta = new AciPropertyMeta("RtLmtWarnOnly", "rtLmtWarnOnly", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for RtLmtWarnPct property</summary>
        public static readonly AciPropertyMeta RtLmtWarnPctMeta = new AciPropertyMeta("RtLmtWarnPct", "rtLmtWarnPct", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), default(string), new string[] {}, new string[] {"0-4294967295"});
        
        ///<summary> The property metadata for Status property</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		///<summary>
        ///Meta information of L3vmTbl class
        ///</summary>
        ///<remarks>
        ///<para>Child relationship: None</para>
        ///<para>Concrete Sub-Classes: None</para>
        ///<para>This class has following naming rules</para>
        ///<list type="number">
        ///<item>
        ///<para>
        ///Naming rule:l3vmTbl
        ///</para>
        ///<list type="number">
        ///<item>
        ///<para>
        ///RnFormat: "tbl-{id}"
        ///</para>
        ///<list type="bullet">
        /// <item>
        /// <description>Type: naming</description>
        /// </item>
        /// <item>
        /// <description>Format: tbl-%s</description>
        /// </item>
        /// <item>
        /// <description>Description: l3vmTbl instance</description>
        /// </item>
        /// </list>
        ///</item>
        ///<item>
        ///<para>Parent: sys/l3vm/inst</para>
        ///</item>
        ///</list>
        ///</item>
        ///</list>
        ///<para>Leaf information locations for this class (locations where the class is instantiated):</para>
        ///<list type="bullet">
        ///<item>Absolute locations - /sys/l3vm/inst/tbl-[id]</item>
        ///</list>
        ///</remarks>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3vmTbl", "l3vmTbl", "tbl-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta, GsdbCtxMeta, IdMeta, ModTsMeta, RnMeta, RtLmtMaxMeta, RtLmtReinstPctMeta, RtLmtWarnMeta, RtLmtWarnOnlyMeta, RtLmtWarnPctMeta, StatusMeta});
        
		/// <summary> Rn mechanism</summary>
		/// <remarks>
		///<para>Relative name is the name to distinguish siblings</para>
		///</remarks>
		public override string MakeRn()
		{
			// Formats the id in decimal, e.g. id 12 gives tbl-12 and an unloaded object gives
			// tbl-0; it does not consult the rn field.
			return string.Format("tbl-{0}", id.ToString());
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the fixed element name l3vmTbl.
			WriteXml(w, "l3vmTbl", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option writes nothing, not even its children.
			if (option==WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

			// All attributes depend on the All option, so a Dirty write of a dirty object produces
			// a bare element plus whatever childWriteXml adds.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("childAction", childAction);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("dn", dn);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("gsdbCtx", XmlConvert.ToString((uint)gsdbCtx));

			// Written culture-independently by XmlConvert, matching the digits MakeRn uses for the
			// same id.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("id", XmlConvert.ToString((uint)id));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("modTs", modTs);

			// Fills an empty rn from dn by taking the text after the last slash not inside square
			// brackets, e.g. sys/l3vm/inst/tbl-12 gives tbl-12 and sys/x/tbl-[a/b] gives
			// tbl-[a/b]; without such a slash dn is written unchanged.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/(.*)", "$1") : rn);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rtLmtMax", XmlConvert.ToString((uint)rtLmtMax));

			// The cast keeps the byte overload, so the value is written as 0 to 255 digits.
			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rtLmtReinstPct", XmlConvert.ToString((byte)rtLmtReinstPct));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rtLmtWarn", XmlConvert.ToString((uint)rtLmtWarn));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rtLmtWarnOnly", rtLmtWarnOnly);

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("rtLmtWarnPct", XmlConvert.ToString((byte)rtLmtWarnPct));

			if(WriteXmlOption.All==option)
				w.WriteAttributeString("status", status);

			// Nested elements go after all attributes and before the end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first because positioning on an attribute makes IsEmptyElement stop
			// describing the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled independently in document order; a later duplicate
			// overwrites an earlier one.
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						 case "childAction":
					{
						 this.childAction = r.Value;
					}
						break;
						 case "dn":
					{
						 this.dn = r.Value;
					}
						break;
						 case "gsdbCtx":
					{
						 this.gsdbCtx = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "id":
					{
						 // A value that is not a valid unsigned 32-bit number throws; the catch
						 // then stores it in xtraProperty and id keeps its old value, so MakeRn
						 // may still yield tbl-0.
						 this.id = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "modTs":
					{
						 this.modTs = r.Value;
					}
						break;
						 case "rn":
					{
						 // Depends on dn already being loaded: an empty rn placed before dn in the
						 // element is left empty.
						 this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/(.*)", "$1") : r.Value;
					}
						break;
						 case "rtLmtMax":
					{
						 this.rtLmtMax = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "rtLmtReinstPct":
					{
						 // Text such as 300 or -1 overflows a byte, so it ends up in xtraProperty
						 // via the catch and the field is unchanged.
						 this.rtLmtReinstPct = XmlConvert.ToByte(r.Value);
					}
						break;
						 case "rtLmtWarn":
					{
						 this.rtLmtWarn = XmlConvert.ToUInt32(r.Value);
					}
						break;
						 case "rtLmtWarnOnly":
					{
						 // Kept as raw text; the metadata lists defaultValue, false, no, true and
						 // yes, but nothing here checks it.
						 this.rtLmtWarnOnly = r.Value;
					}
						break;
						 case "rtLmtWarnPct":
					{
						 this.rtLmtWarnPct = XmlConvert.ToByte(r.Value);
					}
						break;
						 case "status":
					{
						 this.status = r.Value;
					}
						break;
						default:
					{
						// Unknown attributes are kept with the first character of the name
						// upper-cased.
						xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
					}
						break;
					}
				}catch {
					// Catches any failure from the cases or from Add and stores the raw string
					// through the indexer, which also tolerates an existing key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element ends here; reading on would pull in the parent's later nodes.
			if (isEmpty) return;
			// Skips non-element nodes; each nested element is created by name, attached, then left
			// to consume its own subtree, so the next end element seen closes this one.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase cobj = ClassFactory.CreateObject(r.Name);
				child.Add (cobj);
				cobj.LoadFromXml(r, Acihandle);
			}
		}
	    /// <summary>
	    /// Constant parent path one level below the l3vmInst parent path.
	    /// </summary>
	    public  string MakePDn()
        {
            return String.Format("sys/l3vm/inst");
        }	
	}

}
