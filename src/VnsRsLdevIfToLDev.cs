using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
///  <summary>
///None.
/// <br>A ManagedObject that represents relation to a target.</br>
/// </summary>

    public class VnsRsLdevIfToLDev:ManagedObject {
        /// <summary>
        /// Four dirty bits, 1|2|4|8 = 15. This class has no settable tracked field, and WriteXml
        /// tests no bits, so the mask only affects IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

/// <summary>
/// Hide an inherited member.
/// </summary>

     public new static string[] AccessPrivilege = {
        "admin",
        "nw-svc-device",
        "nw-svc-devshare"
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
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","unspecified","vnsALDev","vnsLDevVip"},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0,256,null,new string[] {},new string[] {"0-4294967295"});

/// <summary>
/// None variable for internal use only.
/// </summary>
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});

/// <summary>
/// This class contains the meta data for an managed object.
/// <para>
/// It contains a list of AciPropertyMeta for this class which has informations which properties are allowed or can be configured in the managed object.
/// Also the relation to other managed objects are known because it contains AciMoMeta to play pack the object model.
/// </para>
/// </summary>

    public new static readonly AciMoMeta Meta = new AciMoMeta("VnsRsLdevIfToLDev","vnsRsLdevIfToLDev","rsldevIfToLDev",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {"FaultCounts","FaultInst","HealthInst"},new string[] {"admin","nw-svc-device","nw-svc-devshare"},new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta}
);


        /// <summary>
        /// Every field is read-only to clients and is filled only from XML. The metadata marks the
        /// class OutputOnly.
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
            // tDn has no setter here, unlike the other relation class. The target is set only by
            // loading from XML.
            get {
                return this.tDn;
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
/// Create an instance of the ManagedObject class.
/// </summary>
        public VnsRsLdevIfToLDev () : base() { }

/// <summary>
/// Create an instance of the ManagedObject class as a child of a parent
/// </summary>
/// <parameter>
/// parentMo - the Mo instance for which this object is a child.
/// </parameter>
        public VnsRsLdevIfToLDev (ManagedObject pMo)
            : base() {
                // The parent is set before the object is registered. That way the parent's
                // AddManagedObject already sees this object with its parent attached.
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This sets every dirty bit. A Dirty-mode write then passes the IsDirty check, but it only
        /// produces the element itself and its children.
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
            this.WriteXml(w,"vnsRsLdevIfToLDev",option);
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
            // With the Dirty option, an object whose IsDirty reports false writes nothing, and its
            // children are skipped too.
            if(option == WriteXmlOption.Dirty && !this.IsDirty()) { return;}
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction",this.childAction); }
            // Every attribute, including dn and status, is written only under All. Any other
            // option produces a bare element with its children.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("dn",this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve",this.forceResolve); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn",this.lcOwn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs",this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn",this.monPolDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rType",this.rType); }
            // If rn is empty, it is derived from the last dn segment. For example, a dn of
            // "x/rsldevIfToLDev" gives "rsldevIfToLDev".
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("state",this.state); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual",this.stateQual); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("status",this.status); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl",this.tCl); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn",this.tDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("tType",this.tType); }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attributes are walked. After MoveToNextAttribute the reader
            // sits on an attribute, and IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);  // associate this object to the Acihandle.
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
            // The rn fallback uses dn only if dn came earlier among the attributes. Otherwise an
            // empty rn stays empty.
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
        default:
            // Unknown attributes are kept with the first letter upper-cased. This class writes no
            // extra properties back in WriteXml.
            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
                } 
              } catch {
                // If this Add fails as well, the exception leaves LoadFromXml.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }
            // A self-closing element has no children and no end tag. Reading further would consume
            // the parent's content.
            if (isEmptyElement) return;
            while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement: return;
                case XmlNodeType.Element:
                    // Each child element becomes an object chosen by its element name. The child
                    // loads its own subtree, and the loop returns at this element's end tag.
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
        // This is the literal text "None", not null. No parent DN format is known for this class.
        return String.Format("None");
    }

    }
}
