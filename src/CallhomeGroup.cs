/*
 * Models a callhome group whose description and name a caller may set, with change tracking so
 * that only edited attributes need be written. Each setter checks its value against the property's
 * RegularExpression attribute, then ORs its bit into dirtyMask0 and stores the value. WriteXml
 * with Dirty emits only attributes whose bits are set, while All also emits the read-only fields.
 * LoadFromXml assigns fields directly from attributes, puts unknown or unparseable ones in
 * xtraProperty and recurses into child elements via ClassFactory. Static metadata at the end
 * describes each property and the class.
 */
namespace Calranex.Aci {
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


public class CallhomeGroup : ManagedObject {
    // Backing fields
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private ushort uid;
    /// <summary>
    /// WriteXml uses bits 0 to 3 as literals: 1 for dn, 2 for rn, 4 for status and 8 for extra
    /// properties. These two constants add bits 4 and 5, and FLD_MASK0 = 63 covers all six.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 16u;
    private const uint FLD_MASK0_NAME = 32u; 
    private const uint FLD_MASK0 = 63u; 
    
    public static string[] AccessPrivilege = new string [] {"admin"};
    
    public CallhomeGroup () : base () {}
    
    
    public CallhomeGroup (ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Overwrites the mask rather than ORing into it, so every gated attribute is included in the
    /// next Dirty write.
    /// </summary>
    public override void MarkDirty () {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }
        set {
            // Validation runs before the mask and the field change, so a failing value throws
            // ValidationException and leaves both untouched. RegularExpressionAttribute accepts
            // null and "". Assigning an unchanged value still sets the bit.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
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

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return this.name;
        }
        set {
            // Same order as Descr. For example, "g 1" fails because space is outside the pattern,
            // while "g-1" sets bit 32 and is stored.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    public ushort Uid {
        get {
            return this.uid;
        }
    }

    public void AddChild (ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    	WriteXml(w, "callhomeGroup", option);
    }

    /// <summary>
    /// Dirty with IsDirty false writes nothing. Attributes gated on dirtyMask0 appear under any
    /// option except Dirty, or under Dirty when their bit is set; childAction, lcOwn, modTs,
    /// monPolDn and uid appear only under All. For example, if only bit 32 is set after Name =
    /// "g1", a Dirty write yields just name="g1" plus childWriteXml output.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
        	return;
        }
        
        w.WriteStartElement(localName);

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
            w.WriteAttributeString("dn", this.dn);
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
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
            // An empty rn with a non-empty dn is derived from dn, so "uni/fabric/chgroup-g1" gives
            // "chgroup-g1"; the regex skips any '/' inside brackets.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
            w.WriteAttributeString("status", this.status);
        }
        // uid is skipped when xtraProperty has a "Uid" key, so the field is not written alongside
        // the entry the loop below emits.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
            // Extra attributes are written back under Utils.FirstCharLower of their keys. The cast
            // to string holds for the entries LoadFromXml adds, which are attribute text.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (var item in this.xtraProperty.Keys) {
            	    w.WriteAttributeString(Utils.FirstCharLower(item), (string)this.xtraProperty[item]);
                }
            }

        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
        bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Fields are assigned directly, not through the Descr and Name setters, so loaded
            // values are neither validated nor marked dirty.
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
            case "rn" : 
                // The dn fallback only works if the dn attribute came earlier; otherwise rn stays
                // empty until WriteXml derives it.
                this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status" : 
                this.status = r.Value;
                break;
            case "uid" : 
                // Text that is not numeric, or is outside 0 to 65535, makes XmlConvert.ToUInt16
                // throw. The catch keeps the raw text in xtraProperty, and uid keeps its previous
                // value.
                this.uid = XmlConvert.ToUInt16(r.Value);
                break;
            default :
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }}
            catch {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
       if (!empty) {
        // Non-element nodes are skipped. Each child element is created by ClassFactory, added to
        // child and loads itself. The first EndElement reached ends the load.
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
	/// For example, name "g1" gives "chgroup-g1", matching the "chgroup-{name}" pattern in Meta.
	/// </summary>
	public override string MakeRn() {
		return String.Format("chgroup-{0}", this.name);
	}
    /// <summary>
    /// Returns the fixed string "uni/fabric", independent of the object's fields.
    /// </summary>
    public string MakePDn() {
        return String.Format("uni/fabric");
        }

    /// <summary>
    /// The descr and name patterns repeat the RegularExpression attributes on the setters without
    /// the ^ and $ anchors; a change to one set of rules must be made in the other as well.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// uid is a ushort, so loaded values range from 0 to 65535.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    
    /// <summary>
    /// Static initializers run in textual order, so Meta must remain after the property metas it
    /// references.
    /// </summary>
    static CallhomeGroup () {}
    /// <summary>
    /// Class metadata: the XML name, the "chgroup-{name}" rn pattern, InputOutput access, six
    /// related class names and all nine property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeGroup", "callhomeGroup", "chgroup-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CallhomeDest", "CallhomeProf", "CallhomeRtDestGroup", "CallhomeRtDestGroupRel", "FaultCounts", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
}

}
