/*
 * Holds a read-only snapshot of a callhome destination's state, filled from an XML element and
 * written back as XML. LoadFromXml copies each known attribute into its backing field, puts
 * unknown or unparseable attributes in xtraProperty, then creates each nested element through
 * ClassFactory and lets it load itself. No property here has a setter, so in this class the fields
 * change only through LoadFromXml. WriteXml emits attributes only for WriteXmlOption.All. The
 * static metadata at the end describes every property and the class, for code that works on
 * objects generically.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;


public class CallhomeDestState : ManagedObject {
    // Backing fields
    private string childAction;
    private string descr;
    private uint lContDroppedMsgs;
    /// <summary>
    /// Parsed with XmlConvert.ToInt64 and written back with XmlConvert.ToString, so it round-trips
    /// as a plain integer; this class applies no unit or conversion to it.
    /// </summary>
    private long lEnqMsgTs;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string operState;
    /// <summary>
    /// Covers bits 0 to 3, and MarkDirty copies the whole mask into dirtyMask0. WriteXml here tests
    /// no individual bits; a Dirty write depends only on IsDirty.
    /// </summary>
    private const uint FLD_MASK0 = 15u; 
    
    public static string[] AccessPrivilege = new string [] {"admin"};
    
    public CallhomeDestState () : base () {}
    
    
    /// <summary>
    /// Records pMo as the parent first and then registers this object with pMo; pMo must be
    /// non-null, because AddManagedObject is called on it directly.
    /// </summary>
    public CallhomeDestState (ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    public override void MarkDirty () {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    public string Descr {
        get {
            return this.descr;
        }
    }

    public uint LContDroppedMsgs {
        get {
            return this.lContDroppedMsgs;
        }
    }

    public long LEnqMsgTs {
        get {
            return this.lEnqMsgTs;
        }
    }

    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }

    public string ModTs {
        get {
            return this.modTs;
        }
    }

    public string MonPolDn {
        get {
            return this.monPolDn;
        }
    }

    public string Name {
        get {
            return this.name;
        }
    }

    public string OperState {
        get {
            return this.operState;
        }
    }

    /// <summary>
    /// Appends to the same child list that LoadFromXml fills from nested elements; the cast throws
    /// InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild (ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// The element name matches the XML class name held in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    	WriteXml(w, "callhomeDestState", option);
    }

    /// <summary>
    /// With Dirty, an object that IsDirty reports clean produces no output at all. A dirty one
    /// still gets only a bare element around whatever childWriteXml writes, because every attribute
    /// below is gated on All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
        	return;
        }
        
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lContDroppedMsgs", XmlConvert.ToString(this.lContDroppedMsgs));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lEnqMsgTs", XmlConvert.ToString(this.lEnqMsgTs));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operState", this.operState);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, the regex strips everything up to the last '/'
            // outside square brackets, balancing '[' and ']' with the d group. For example,
            // "uni/fabric/x-[a/b]" gives "x-[a/b]", not "b]". A non-empty rn is written unchanged.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }

        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read now, while the reader is still on the element; once
        // MoveToNextAttribute moves it onto an attribute, the property no longer describes the
        // element.
        bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception in the switch is swallowed, and the raw text goes into xtraProperty
            // under the key Utils.FirstCharUpper makes from the attribute name. For example,
            // lContDroppedMsgs="-1" makes XmlConvert.ToUInt32 throw, so the typed field keeps its
            // previous value.
            try {
            switch (r.Name) {
            case "childAction" : 
                this.childAction = r.Value;
                break;
            case "descr" : 
                this.descr = r.Value;
                break;
            case "dn" : 
                this.dn = r.Value;
                break;
            case "lContDroppedMsgs" : 
                this.lContDroppedMsgs = XmlConvert.ToUInt32(r.Value);
                break;
            case "lEnqMsgTs" : 
                this.lEnqMsgTs = XmlConvert.ToInt64(r.Value);
                break;
            case "lcOwn" : 
                this.lcOwn = r.Value;
                break;
            case "modTs" : 
                this.modTs = r.Value;
                break;
            case "monPolDn" : 
                this.monPolDn = r.Value;
                break;
            case "name" : 
                this.name = r.Value;
                break;
            case "operState" : 
                this.operState = r.Value;
                break;
            case "rn" : 
                // The dn fallback sees only a dn attribute read earlier. If an empty rn comes
                // before dn, rn stays empty here, and WriteXml later derives it from dn instead.
                this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status" : 
                this.status = r.Value;
                break;
            default :
                // Attributes with no field go to xtraProperty; if Add throws, the catch below
                // assigns the value through the indexer instead.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }}
            catch {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
       if (!empty) {
        // Reads the element's content. Text and other non-element nodes are skipped. Each child
        // element is built by ClassFactory from its tag name, added to child, and loads itself
        // with the same handle. The loop returns at the first EndElement it reaches.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
				AciBase child  = ClassFactory.CreateObject(r.Name) ;
				this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
        }
       }
    }
	/// <summary>
	/// Builds the relative name from the naming property. For example, name "d1" gives "destst-d1",
	/// matching the "destst-{name}" pattern in Meta; a null name gives "destst-".
	/// </summary>
	public override string MakeRn() {
		return String.Format("destst-{0}", this.name);
	}
    /// <summary>
    /// Returns the fixed string "None" whatever the object's fields hold.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
        }

    /// <summary>
    /// The descr pattern allows up to 128 characters drawn from letters, digits, space and the
    /// listed punctuation.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LContDroppedMsgsMeta = new AciPropertyMeta ("LContDroppedMsgs", "lContDroppedMsgs", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LEnqMsgTsMeta = new AciPropertyMeta ("LEnqMsgTs", "lEnqMsgTs", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// modTs must look like a four-digit year, month 01-12 and day 00-31, then 'T', hour 00-23,
    /// minutes and seconds, an optional three-digit fraction and an optional offset written only
    /// with '+'.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// The only property with Naming access. Its value, 1 to 64 letters, digits, '-', '.', ':' or
    /// '_', is what MakeRn embeds.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta ("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"available", "defaultValue", "errored"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Accepts up to three of created, modified and deleted joined by commas, such as
    /// "created,modified"; the pattern also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Static initializers run in textual order, so Meta must stay below the property metas it
    /// lists; moved above them, its array would hold nulls.
    /// </summary>
    static CallhomeDestState () {}
    /// <summary>
    /// Class metadata: the XML name, the "destst-{name}" rn pattern, OutputOnly access, three
    /// related class names and all eleven property metas in declaration order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeDestState", "callhomeDestState", "destst-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LContDroppedMsgsMeta, LEnqMsgTsMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStateMeta, RnMeta, StatusMeta });
}

}
