/*
 * Holds a relation object whose attributes come only from XML. It has no setters, so LoadFromXml
 * sets every field and the properties only read them back. LoadFromXml copies thirteen known
 * attributes without validation, keeps any others in xtraProperty, and recursively loads nested
 * elements as children built by ClassFactory. WriteXml writes all thirteen attributes only under
 * the All option. Under any other option the element is written with no attributes and only its
 * children. This WriteXml never writes xtraProperty entries, so attributes outside the known
 * thirteen are dropped on output.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
public class QosRsDefToCustomPol : ManagedObject {
    /// <summary>
    /// Hides the base class field with this class's privilege list, so a read through ManagedObject
    /// gets the base list instead.
    /// </summary>
    public new static string[] AccessPrivilege = new[] { "admin", "tenant-qos",  };

    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;

    /// <summary>
    /// None of the attribute checks in WriteXml here tests a dirtyMask0 bit. Setting these four
    /// bits in MarkDirty matters for output only through the IsDirty check at the start of
    /// WriteXml.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xf;

    public QosRsDefToCustomPol() {
    }

    /// <summary>
    /// Records pMo as the parent and registers this object with it. A null pMo ends in an exception
    /// at the latest on the AddManagedObject call.
    /// </summary>
    public QosRsDefToCustomPol(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"  });



    public string ForceResolve {
        get {
            return this.forceResolve;
        }
    }

    /// <summary>
    /// The listed values include true/false and yes/no pairs. No parsing is done, so the field
    /// holds whichever text the XML supplied.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"false", @"no", @"true", @"yes" }, new string[] {"0-4294967295"  });



    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295"  });



    public string ModTs {
        get {
            return this.modTs;
        }
    }

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"  });



    public string RType {
        get {
            return this.rType;
        }
    }

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"local", @"mo", @"service" }, new string[] {"0-4294967295"  });




    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"  });



    public string State {
        get {
            return this.state;
        }
    }

    /// <summary>
    /// The listed values are descriptor text only, because LoadFromXml copies any string into state
    /// without checking it against this list.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[] {"0-4294967295"  });


    public string StateQual {
        get {
            return this.stateQual;
        }
    }

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[] {"0-4294967295"  });





    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, for example
    /// "deleted". The pattern has no anchors.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"  });


    public string TCl {
        get {
            return this.tCl;
        }
    }

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"qosCustomPol", @"unspecified" }, new string[] {"0-4294967295"  });


    public string TDn {
        get {
            return this.tDn;
        }
    }

    /// <summary>
    /// The descriptor marks tDn as ReadWrite with a length of 0..256, but TDn has only a getter
    /// here, so tDn is set only by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] {"0-4294967295"  });


    public string TType {
        get {
            return this.tType;
        }
    }

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"all", @"defaultValue", @"mo", @"name" }, new string[] {"0-4294967295"  });


    /// <summary>
    /// Ties the class names, the output-only access type, the privilege list and the twelve
    /// property descriptors listed above into one type descriptor.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosRsDefToCustomPol", "qosRsDefToCustomPol", "rsDefToCustomPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-qos",  }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

    public void AddChild (ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml (w, "qosRsDefToCustomPol", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // When nothing is dirty, a Dirty write emits nothing, including no children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);

        // Every attribute below uses the same All-only check. A Dirty write of a dirty object
        // therefore gives an empty start and end element around the children.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", this.forceResolve); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", this.rType); }

        // If rn is empty and dn is set, the regex removes the longest prefix ending in '/' outside
        // square brackets. For example, "uni/tn-a/rsX" gives "rsX". The result is written but not
        // stored.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn)) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("state", this.state); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", this.stateQual); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", this.tDn); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", this.tType); }

        // Children are written under every option, so a bare element can still carry dirty
        // children.
        childWriteXml(w, option);

        w.WriteEndElement();

    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before MoveToNextAttribute, because IsEmptyElement reads false once the reader
        // sits on an attribute node.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":  childAction = r.Value;  break;
                    case "dn":  dn = r.Value;  break;
                    case "forceResolve":  forceResolve = r.Value;  break;
                    case "lcOwn":  lcOwn = r.Value;  break;
                    case "modTs":  modTs = r.Value;  break;
                    case "rType":  rType = r.Value;  break;
                    // Uses the dn value read so far. If an empty rn comes before the dn attribute,
                    // rn stays empty.
                    case "rn":  rn = (string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                    case "state":  state = r.Value;  break;
                    case "stateQual":  stateQual = r.Value;  break;
                    case "status":  status = r.Value;  break;
                    case "tCl":  tCl = r.Value;  break;
                    case "tDn":  tDn = r.Value;  break;
                    case "tType":  tType = r.Value;  break;
                    // Unknown attributes are kept in xtraProperty with the first letter in upper
                    // case.
                    default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  break;
                }
            } catch {
                // On any failure inside the switch, the value is still kept under the capitalised
                // name, and the indexer overwrites an existing entry instead of failing again.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (empty) {
            return;
        }

        // Stops at the first EndElement at this level, which is this element's closing tag. Text
        // and other non-element nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory builds each child from its element name. The child is added to the
            // collection before loading, then its LoadFromXml consumes its whole subtree.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);

        }
    }


    public String MakePDn() {
        return string.Format("None");
    }
}
}
