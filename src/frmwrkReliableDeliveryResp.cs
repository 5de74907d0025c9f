namespace Calranex.Aci {
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Reply record for one reliably delivered message. Its relative name is built from DeliveryDn, and
/// changes to writable fields are tracked in dirtyMask0.
/// </summary>
public class FrmwrkReliableDeliveryResp : ManagedObject {
    public static string[] AccessPrivilege = new string[] { "admin" };

    private string childAction;
    private string deliveryDn;
    private string lcOwn;
    private string modTs;
    private string name;
    private ulong timestamp;
    private string type;
    private ushort uid;
    /// <summary>
    /// Dirty bits 0 to 3 are dn, rn, status and the extra properties, as tested in WriteXml. Bits 4
    /// and 5 belong to this class.
    /// </summary>
    private const uint FLD_MASK0_DELIVERYDN = (1u << 4);
    private const uint FLD_MASK0_NAME = (1u << 5);
    /// <summary>
    /// (1 &lt;&lt; 6) - 1 = 0x3F sets bits 0 through 5, covering every tracked field. A new tracked
    /// field must widen this shift or MarkDirty will not include it.
    /// </summary>
    private const uint FLD_MASK0 = (1u << 6) - 1;

    private static Dictionary<string, int> propertyIndex;

    public FrmwrkReliableDeliveryResp() {
    }

    public FrmwrkReliableDeliveryResp(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets the field directly, so the naming value is not marked dirty here.
    /// </summary>
    public FrmwrkReliableDeliveryResp(ManagedObject pMo, string deliveryDn) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.deliveryDn = deliveryDn;
    }

    public override void MarkDirty() {
        // Overwrites the mask instead of adding to it, so every tracked field is written on the
        // next dirty-only write.
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return this.childAction; }
    }

    ///<summary>
    /// Read:<br/>
    /// The full distinguished name (RN and parent portions) of the target MO to which<br/>
    /// the API is to be applied, e.g. uni/tn-TEST, dom-Dom1, etc.<br/>
    /// Write:<br/>
    ///	The naming property of this object.<br/>
    ///</summary>
    public string DeliveryDn {
        get {
            return this.deliveryDn; 
        }
        set {
            dirtyMask0 |= FLD_MASK0_DELIVERYDN;
            this.deliveryDn = value; 
        }
    }

    ///<summary>
    /// Read:<br/>
    /// A read-only property which defines the original owner of the targeted<br/>
    /// object. Possible values are Local, Policy, Implicit and Replica.<br/>
    /// Write:<br/>
    ///	none<br/>
    ///</summary>
    public string LcOwn {
        get { return this.lcOwn; }
    }

    ///<summary>
    /// Read:<br/>
    /// The date and time that the object was last modified<br/>
    /// Write:<br/>
    ///	none<br/>
    ///</summary>
    public string ModTs {
        get { return this.modTs; }
    }

    ///<summary>
    /// Read:<br/>
    /// A mutable property defining the identity of the target MO.  <br/>
    /// Write:<br/>
    ///	This is an optional property that is set by the user. During a modify operation,<br/>
    /// users can change the name to a different name to rename the object.<br/>
    /// It can contain up to 64 alphanumeric characters.<br/>
    ///</summary>
    [ RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$") ]
    public string Name {
        get {
            return this.name; 
        }
        set {
            // Validation runs first. A value that fails the pattern throws, and both the field and
            // the dirty bit stay unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value; 
        }
    }

    ///<summary>
    /// Read:<br/>
    /// An internal property not exposed to the user. Primarily used to sync the<br/>
    /// frwk client with server.<br/>
    /// Write:<br/>
    ///	none<br/>
    ///</summary>
    public ulong Timestamp {
        get { return this.timestamp; }
    }

    ///<summary>
    /// Read:<br/>
    /// An internal property, not exposed to the user, used by the Framework<br/>
    /// Reliable Delivery library to classify the message.  <br/>
    ///defaultValue<br/>
    /// fault-ack<br/>
    /// fault-cleanup<br/>
    /// fault-delegate<br/>
    /// fault-process<br/>
    /// health-score<br/>
    /// rel-log<br/>
    /// threshold-fault<br/>
    /// unknown<br/>
    /// Write:<br/>
    ///	none<br/>
    ///</summary>
    public string Type {
        get { return this.type; }
    }

    ///<summary>
    /// Read:<br/>
    /// A unique identifier for this object.<br/>
    /// Write:<br/>
    ///	none<br/>
    ///</summary>
    public ushort Uid {
        get { return this.uid; }
    }


    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "frmwrkReliableDeliveryResp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In dirty-only mode an unchanged object writes no element at all, not even an empty one.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;

        w.WriteStartElement(localName);
        // Read-only attributes are written only with the All option. Any other option writes only
        // the writable or tracked ones.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DELIVERYDN) != 0) {
            w.WriteAttributeString("deliveryDn", deliveryDn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 0) != 0) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
        }
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 1) != 0)) {
            // When rn is empty but dn is set, rn is derived from dn. The pattern drops
            // everything through the last slash, so "uni/tn-A/resp-[x]" gives "resp-[x]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) == true && string.IsNullOrEmpty(dn) == false ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 2) != 0) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Timestamp")) {
            w.WriteAttributeString("timestamp", XmlConvert.ToString(timestamp) );
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("type", type);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid) );
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 3) != 0) {
            // Extra properties are stored with an upper-case first letter and written back with a
            // lower-case one, matching how they were read.
            foreach (string x in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
            }
        }
        // Children are written inside this element, before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    ///<summary>
    /// Reads the xml and populates managed object hierarchy
    ///</summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before moving to the attributes, because IsEmptyElement is false while the
        // reader sits on an attribute node.
        bool isEmpty = r.IsEmptyElement; // to check for cases like <tag ...  .../>
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value; 
                    break;
                case "deliveryDn":
                    this.deliveryDn = r.Value; 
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
                case "name":
                    this.name = r.Value; 
                    break;
                case "rn":
                    // Uses dn only if the dn attribute came before rn. Otherwise dn is still unset
                    // and the empty value is kept.
                    this.rn = (string.IsNullOrEmpty(r.Value) == true && string.IsNullOrEmpty(dn) == false) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value; 
                    break;
                case "timestamp":
                    // A value that cannot be parsed throws here, and the catch below keeps the raw
                    // text as an extra property.
                    this.timestamp = XmlConvert.ToUInt64(r.Value);
                    break;
                case "type":
                    this.type = r.Value; 
                    break;
                case "uid":
                    this.uid = XmlConvert.ToUInt16(r.Value);
                    break;

                default:
                    // Unknown attributes are kept under an upper-cased name, so WriteXml can send
                    // them back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }

        // A self-closing element has no children and no end tag, so reading further would consume
        // the next sibling's nodes.
        if (isEmpty) return;

        while (r.Read()) {
            // Each child consumes its own end tag, so the first end element reached here closes
            // this element.
            if (r.NodeType == XmlNodeType.EndElement) break; 
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name chooses the concrete class, and the child is added before it reads
            // its own subtree.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // The brackets wrap the full target name. A DeliveryDn of "uni/tn-TEST" gives
        // "resp-[uni/tn-TEST]".
        return string.Format("resp-[{0}]", deliveryDn);
    }

    public string MakePDn() {
        return string.Format( "");
    }


    public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fault-ack", "fault-cleanup", "fault-delegate", "fault-process", "health-score", "rel-log", "threshold-fault", "unknown" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern "resp-{[DeliveryDn]}" matches the format MakeRn produces.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkReliableDeliveryResp", "frmwrkReliableDeliveryResp", "resp-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TimestampMeta, TypeMeta, UidMeta} );

}


}
