using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
///  <summary>
///She association between a service graph and a bridge domain (network function and a bridge domain). Multiple concrete interfaces can relate to the same bridge domain.
/// <br>A ManagedObject that represents relation to a target.</br>
/// </summary>

    public class VnsRsLIfCtxToLIf:ManagedObject {
        /// <summary>
        /// Bit 16 is the fifth dirty-mask bit. Bits 1, 2, 4 and 8 are tested directly in WriteXml
        /// for dn, rn, status and the extra properties, so tDn takes the next free bit.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// All five dirty bits together: 1|2|4|8|16 = 31. MarkDirty copies this value, so a new
        /// tracked field needs its bit added here as well, or a full mark-dirty would skip it.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

/// <summary>
/// Hide an inherited member.
/// </summary>

     public new static string[] AccessPrivilege = {
        "admin",
        "nw-svc-policy"
      };

/// <summary>
/// This property holds the value of an object's dn (distinguished name). A Distinguish Name is a unique, unambiguous name referencing a particular object. It identifies the object's name and its location in the tree
/// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});

/// <summary>
/// State that describes who owns or controls a given configuration.
/// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});

/// <summary>
/// The time when the MO was created.
/// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});

/// <summary>
/// The distinguished name (DN) of an monitoring policy that pertains to the monitoring of this object
/// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// A source relation is an abstraction that represents sender/receiver relation in a model, managed by an approver model. This is unidirectional.
/// </summary>
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});

/// <summary>
/// The object's relation name (RN). An RN is the portion of the object's name that is unique to the object's parent.
/// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});

    /// <summary>
    /// State has no summary here. The listed values describe whether the relation to its target
    /// formed, or why it did not.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});

/// <summary>
/// This property indicates the status set by the administrator, applicable only to the managed object being written to. Note that the status “complete” is always automatically set. The status value of “complete” or example means the set of properties bundled with the write of example is being applied to the model all at once.
/// created|modified|deleted
/// created - the MO is to be created. This property MUST be bundled along with all other necessary properties to create the object.
/// modified - the properties are to be applied to an existing MO.
/// deleted - the MO is to be deleted.
/// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","unspecified","vnsALDevLIf","vnsLDevIfLIf","vnsLIf"},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0,256,null,new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});

/// <summary>
/// Acc denominator
/// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// This class contains the meta data for an managed object.
/// <para>
/// It contains a list of AciPropertyMeta for this class which has informations which properties are allowed or can be configured in the managed object.
/// Also the relation to other managed objects are known because it contains AciMoMeta to play pack the object model.
/// </para>
/// </summary>

    public new static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLIfCtxToLIf","vnsRsLIfCtxToLIf","rsLIfCtxToLIf",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[] {"FaultCounts","FaultInst","HealthInst"},new string[] {"admin","nw-svc-policy"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta}
);


        /// <summary>
        /// These fields are filled only by LoadFromXml. Apart from tDn they have no setter, so a
        /// client cannot change them and they are not tracked by the dirty mask.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The only non-string field. It is parsed with XmlConvert.ToUInt16, so an attribute
        /// outside 0..65535 or not numeric throws and is caught in LoadFromXml.
        /// </summary>
        private ushort uid;

/// <summary>
/// None variable for internal use only.
/// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

/// <summary>
/// None variable for internal use only.
/// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

/// <summary>
/// State that describes who owns or controls a given configuration.
/// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

/// <summary>
/// The time when the MO was created.
/// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

/// <summary>
/// The distinguished name (DN) of an monitoring policy that pertains to the monitoring of this object
/// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

/// <summary>
/// A source relation is an abstraction that represents sender/receiver relation in a model, managed by an approver model. This is unidirectional.
/// </summary>
        public string RType {
            get {
                return this.rType;
            }
        }

        public string State {
            get {
                return this.state;
            }
        }

/// <summary>
/// None variable for internal use only.
/// </summary>
        public string StateQual {
            get {
                return this.stateQual;
            }
        }

/// <summary>
/// None variable for internal use only.
/// </summary>
        public string TCl {
            get {
                return this.tCl;
            }
        }

/// <summary>
/// None variable for internal use only.
/// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
            // tDn is the only read/write relation field on this class. Setting it marks bit 16, so
            // WriteXml with the Dirty option sends tDn along with the changed object.
            set {
                    this.tDn = value;
                        // The bit is set even when the new value equals the old one. Any
                        // assignment counts as a change.
                        this.dirtyMask0 |= FLD_MASK0_TDN;
            }
        }

/// <summary>
/// None variable for internal use only.
/// </summary>
        public string TType {
            get {
                return this.tType;
            }
        }

/// <summary>
/// Acc denominator
/// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

/// <summary>
/// Create an instance of the ManagedObject class.
/// </summary>
        public VnsRsLIfCtxToLIf () : base() { }

/// <summary>
/// Create an instance of the ManagedObject class as a child of a parent
/// </summary>
/// <parameter>
/// parentMo - the Mo instance for which this object is a child.
/// </parameter>
        public VnsRsLIfCtxToLIf (ManagedObject pMo)
            : base() {
                // The parent is set before the object is registered. That way the parent's
                // AddManagedObject already sees this object with its parent attached.
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This replaces the mask with every tracked bit set rather than OR-ing bits in. A later
        /// Dirty write then sends dn, rn, status, tDn and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }


/// <summary>
/// AddChild - add a child MO to the concrete object instance.
/// </summary>
/// <parameter>
/// mo - ManagedObject
/// </parameter>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

/// <summary>
/// Write this ManagedObject instance to XmlWriter
/// </summary>
/// <parameter>
/// w - Xml writer
/// option - WriteXmlOption determines how the object model is composite into a Xml string.
/// </parameter>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w,"vnsRsLIfCtxToLIf",option);
        }

/// <summary>
/// Write this ManagedObject instance to XmlWriter with given local name
/// </summary>
/// <parameter>
/// w - Xml writer
/// localName - localName should be a XML compliant element name "[a-zA-Z][a-zA-Z0-9_.:-]*". It derive from the meta data by default but some Svc need to set the name according to the Svc context eg. vnsLDevVip -> vip.
/// option - WriteXmlOption determines how the object model is composite into a Xml string.
/// </parameter>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty reports false writes nothing, not
            // even an empty element. Its children are then skipped too, because childWriteXml is
            // only reached below.
            if(option == WriteXmlOption.Dirty && !this.IsDirty()) { return;}
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction",this.childAction); }
            // In Dirty mode only the fields whose bit is set are written. In All mode and other
            // modes they are always written. Read-only fields appear only under All.
            if(!(option == WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
            { w.WriteAttributeString("dn",this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve",this.forceResolve); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn",this.lcOwn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs",this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn",this.monPolDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rType",this.rType); }
            if(!(option == WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
            { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("state",this.state); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual",this.stateQual); }
            if(!(option == WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
            { w.WriteAttributeString("status",this.status); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl",this.tCl); }
            if(!(option == WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0))
            { w.WriteAttributeString("tDn",this.tDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("tType",this.tType); }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid",XmlConvert.ToString(this.uid)); }
            // This has the same meaning as the other Dirty checks, written in negated form. The
            // extra properties are sent unless the option is Dirty and bit 8 is clear.
            if(!(option == WriteXmlOption.Dirty && (this.dirtyMask0  & 8u) == 0))
            { 
                // Keys are stored with the first character upper-cased, and the first character is
                // lowered here to restore the XML attribute name, as "Test" -> "test".
                foreach (string key in this.xtraProperty.Keys) {
                    //must fixup the name for none std first property eg. "test" -> "Test" we REQUIRE firstCharLower. 
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes. Attributes cannot
            // follow a child element in XmlWriter.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attributes are walked. After MoveToNextAttribute the reader
            // sits on an attribute, and IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);  // associate this object to the Acihandle.
            // The try sits inside the loop, so one bad attribute does not stop the rest from
            // loading.
            while(r.MoveToNextAttribute())
              try {
                switch (r.Name) {
        case "childAction":
            this.childAction = r.Value;
            break;
        case "dn":
            this.dn = r.Value;
            break;
        case "forceResolve":
            this.forceResolve = r.Value;
            break;
        case "lcOwn":
            this.lcOwn = r.Value;
            break;
        case "modTs":
            this.modTs = r.Value;
            break;
        case "monPolDn":
            this.monPolDn = r.Value;
            break;
        case "rType":
            this.rType = r.Value;
            break;
        case "rn":
            // The rn fallback uses dn only if dn was already read. This depends on the attribute
            // order in the XML, so an empty rn that comes before dn stays empty.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
            break;
        case "state":
            this.state = r.Value;
            break;
        case "stateQual":
            this.stateQual = r.Value;
            break;
        case "status":
            this.status = r.Value;
            break;
        case "tCl":
            this.tCl = r.Value;
            break;
        case "tDn":
            this.tDn = r.Value;
            break;
        case "tType":
            this.tType = r.Value;
            break;
        case "uid":
            this.uid = XmlConvert.ToUInt16(r.Value);
            break;
        default:
            // Attributes with no dedicated field are kept under a name whose first letter is
            // upper-cased.
            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
                } 
              } catch {
                // A failed parse, such as a bad uid, stores the raw text as an extra property
                // instead of losing it. If this Add throws too, the exception leaves the method.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            // A self-closing element has no children and no end tag. Reading further would consume
            // the parent's content.
            if (isEmptyElement) return;
            // Text, comments and whitespace are ignored. The method returns at this element's end
            // tag.
            while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement: return;
                case XmlNodeType.Element:
                    // Each child element becomes an object chosen by its element name. The child
                    // loads its own subtree, so the reader resumes after the child's end tag.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,Acihandle);  // Acihandle associate this child to this Acihandle.
                    break;
            }
            }
        }

/// <summary>
/// Make a parent Dn for this object.
/// <para>
/// In ACI, we have a method AciBase.GetDn() to retrieve the full hierachical DN from the instance. For this class no parent DN format is known and "None" is returned.
/// </para>
/// </summary>
    public string MakePDn() {
        // This is the literal text "None", not null. Callers cannot build a parent DN from it.
        return String.Format("None");
    }

    }
}
