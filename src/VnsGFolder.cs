/*
 * Represents a folder managed object with a fixed set of string and uint properties and keeps it
 * in step with XML. LoadFromXml copies an element's attributes into private fields, keeps unknown
 * attributes in xtraProperty, and loads nested elements recursively as children. WriteXml does the
 * reverse: it writes the fields as attributes and then asks the children to write themselves. The
 * static AciPropertyMeta fields and Meta describe the same properties for code that works from
 * metadata. MarkDirty and the Dirty write option work together to skip an object that IsDirty()
 * does not report as changed.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Every property exposes only a getter, and in this class the backing fields are assigned only in
/// LoadFromXml. Values therefore come from parsed XML rather than from callers.
/// </summary>
public class VnsGFolder : ManagedObject {
    // Property metadata
    private string cardinality;
    /// <summary>
    /// Links the C# name Cardinality to the XML attribute "cardinality" that LoadFromXml and
    /// WriteXml use. It also records the four enumerated values listed for it and ReadWrite access.
    /// </summary>
    public readonly static AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1","defaultValue","n","unspecified",  }, new string[] {"0-4294967295" }) ;
    public string Cardinality {
        get {
            return cardinality;
        }
    }

    /// <summary>
    /// Unlike the other fields, childAction has no AciPropertyMeta and is missing from Meta's
    /// property array. It is still read and written as an XML attribute, and its getter is only
    /// protected internal.
    /// </summary>
    private string childAction;
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    private string configIssues;
    /// <summary>
    /// The pattern describes a comma-separated list: up to 65 issue names each followed by a comma,
    /// then an optional final name. For "ok,missing-bd", "ok," is taken by the repeated group and
    /// "missing-bd" by the last one. Because both parts may repeat zero times, an empty string also
    /// matches the pattern as written.
    /// </summary>
    public readonly static AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295" }) ;
    public string ConfigIssues {
        get {
            return configIssues;
        }
    }

    private string configSt;
    public readonly static AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied","applying","defaultValue","failed-to-apply","none",  }, new string[] {"0-4294967295" }) ;
    public string ConfigSt {
        get {
            return configSt;
        }
    }

    private string devCtxLbl;
    public readonly static AciPropertyMeta DevCtxLblMeta = new AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string DevCtxLbl {
        get {
            return devCtxLbl;
        }
    }

    /// <summary>
    /// This field has no matching backing field here, because the dn value that LoadFromXml and
    /// WriteXml use is declared outside this class. The same holds for RnMeta and StatusMeta.
    /// </summary>
    public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;

    private uint faultCode;
    public readonly static AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public uint FaultCode {
        get {
            return faultCode;
        }
    }

    private string faultMessage;
    public readonly static AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string FaultMessage {
        get {
            return faultMessage;
        }
    }

    private string faultSeverity;
    public readonly static AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared","critical","defaultValue","info","major","minor","warning",  }, new string[] {"0-4294967295" }) ;
    public string FaultSeverity {
        get {
            return faultSeverity;
        }
    }

    private string key;
    public readonly static AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string Key {
        get {
            return key;
        }
    }

    private string lcOwn;
    public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",  }, new string[] {"0-4294967295" }) ;
    public string LcOwn {
        get {
            return lcOwn;
        }
    }

    private string locked;
    public readonly static AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes",  }, new string[] {"0-4294967295" }) ;
    public string Locked {
        get {
            return locked;
        }
    }

    private string metaItemDn;
    public readonly static AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string MetaItemDn {
        get {
            return metaItemDn;
        }
    }

    private string modTs;
    /// <summary>
    /// The pattern expects a four-digit year, month, day, 'T', then hours, minutes and seconds.
    /// These may be followed by an optional three-digit fraction and an optional "+hh:mm" offset.
    /// The enumerated list adds "never" and "defaultValue" as accepted words.
    /// </summary>
    public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",  }, new string[] {"0-4294967295" }) ;
    public string ModTs {
        get {
            return modTs;
        }
    }

    private string monPolDn;
    public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }

    private string name;
    /// <summary>
    /// Name is the one Naming property, and MakeRn places it in the relative name. The pattern
    /// allows 1 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'.
    /// </summary>
    public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295" }) ;
    public string Name {
        get {
            return name;
        }
    }

    public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;

    private string scopedBy;
    public readonly static AciPropertyMeta ScopedByMeta = new AciPropertyMeta("ScopedBy", "scopedBy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ap","bd","defaultValue","epg","none","tenant",  }, new string[] {"0-4294967295" }) ;
    public string ScopedBy {
        get {
            return scopedBy;
        }
    }

    private string srcDn;
    public readonly static AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;
    public string SrcDn {
        get {
            return srcDn;
        }
    }

    /// <summary>
    /// The pattern allows up to three of created, modified and deleted, separated by commas. For
    /// example, "created,modified" matches: "created," is taken by the repeated group and
    /// "modified" by the final one.
    /// </summary>
    public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// Class-level metadata. It holds the XML element name used by WriteXml, the rn template that
    /// matches MakeRn, the class names allowed as children, and the three privileges. It also holds
    /// all 19 property metas. VnsGFolder appears in its own child list, so folders can nest.
    /// </summary>
    public readonly static AciMoMeta Meta = new AciMoMeta("VnsGFolder", "vnsGFolder", "gFolder-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultDelegate","FaultInst","HealthInst","VnsGFolder","VnsGParam","VnsGRel","VnsRsCfgToConn","VnsRsCfgToVConn","VnsRsFolderInstAtt","VnsRsScopeToTerm",}, new string[] {"admin","nw-svc-device","nw-svc-policy",}, new AciPropertyMeta[] {CardinalityMeta,ConfigIssuesMeta,ConfigStMeta,DevCtxLblMeta,DnMeta,FaultCodeMeta,FaultMessageMeta,FaultSeverityMeta,KeyMeta,LcOwnMeta,LockedMeta,MetaItemDnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,ScopedByMeta,SrcDnMeta,StatusMeta});
    /// <summary>
    /// Holds the same three privilege names passed to Meta. It is a separate array literal, so a
    /// change to one list does not reach the other.
    /// </summary>
    public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy",};

    /// <summary>
    /// MarkDirty stores this value, which sets the low four bits of dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;

    public VnsGFolder() {
    }

    /// <summary>
    /// Links the object in both directions: it records pMo as the parent and then registers itself
    /// in pMo's collection. If pMo is null, the call fails no later than AddManagedObject.
    /// </summary>
    public VnsGFolder(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Appends directly to the child list and, unlike the parent constructor, sets no parent link.
    /// No duplicate check is made, so adding the same object twice stores it twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }


    /// <summary>
    /// Overwrites the whole mask rather than OR-ing bits in, so after this call the low four bits
    /// are set whatever they held before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Uses "vnsGFolder", the same XML name recorded in Meta. A parent can instead call the
    /// overload below with a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsGFolder", option);
    }

    // Function to write the MO in XML format to a xml Writer. Called by the MO if it is a child of another. W is not closed by callee.
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // If the Dirty option is set and the object is unchanged, nothing is written, and its
        // children are skipped as well. If it is dirty, only the bare element and its children are
        // written, because every attribute line below requires the All option.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);        if (option == WriteXmlOption.All) w.WriteAttributeString("cardinality", cardinality);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
        if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
        if (option == WriteXmlOption.All) w.WriteAttributeString("devCtxLbl", devCtxLbl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        // XmlConvert formats the number in invariant form, which matches XmlConvert.ToUInt32 when
        // the value is read back in LoadFromXml.
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
        if (option == WriteXmlOption.All) w.WriteAttributeString("key", key);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("locked", locked);
        if (option == WriteXmlOption.All) w.WriteAttributeString("metaItemDn", metaItemDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        // If rn is empty and dn is set, rn is derived by deleting everything up to the last '/'
        // that lies outside square brackets. The balancing group d counts open brackets, and the
        // conditional rejects a '/' while d is non-zero. For "uni/tn-a/gFolder-f1" the result is
        // "gFolder-f1". For "uni/x-[p/q]" it is "x-[p/q]", because the inner slash is bracketed.
        // If dn has no slash outside brackets, nothing is deleted.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("scopedBy", scopedBy);
        if (option == WriteXmlOption.All) w.WriteAttributeString("srcDn", srcDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        // Children are written after all attributes because XmlWriter does not accept attributes
        // once child content has started. WriteEndElement then closes this element around them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    // Function to load the MO from a XmlReader object. Child objects of the MO that are read are created by the factory and added to the child collection.
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read while the reader is still on the element node. After
        // MoveToNextAttribute moves onto attributes, the original element's value is no longer
        // available.
        bool mIsEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // The try/catch forms the loop body, so a failure while handling one attribute affects
        // only that attribute, and the loop moves on to the next.
        while (r.MoveToNextAttribute())
            try {
                switch (r.Name) {
                    case "cardinality":  cardinality = r.Value; break;
                    case "childAction":  childAction = r.Value; break;
                    case "configIssues":  configIssues = r.Value; break;
                    case "configSt":  configSt = r.Value; break;
                    case "devCtxLbl":  devCtxLbl = r.Value; break;
                    case "dn":  dn = r.Value; break;
                    // Text that is not a valid uint makes XmlConvert throw. The catch block then
                    // stores the raw text in xtraProperty, and faultCode keeps its earlier value.
                    case "faultCode":  faultCode = XmlConvert.ToUInt32(r.Value); break;
                    case "faultMessage":  faultMessage = r.Value; break;
                    case "faultSeverity":  faultSeverity = r.Value; break;
                    case "key":  key = r.Value; break;
                    case "lcOwn":  lcOwn = r.Value; break;
                    case "locked":  locked = r.Value; break;
                    case "metaItemDn":  metaItemDn = r.Value; break;
                    case "modTs":  modTs = r.Value; break;
                    case "monPolDn":  monPolDn = r.Value; break;
                    case "name":  name = r.Value; break;
                    // Deriving rn from dn only works if the dn attribute came earlier in the
                    // element's attribute order. Otherwise dn still holds whatever it had before
                    // this attribute was read.
                    case "rn":  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)  ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "scopedBy":  scopedBy = r.Value; break;
                    case "srcDn":  srcDn = r.Value; break;
                    case "status":  status = r.Value; break;
                    // An attribute with no matching field is stored under the key that
                    // Utils.FirstCharUpper makes from its name. If Add throws, for example because
                    // the key already exists, the catch block stores the value through the indexer
                    // instead.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
        } catch {
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
        // An empty element has no children and no end tag. Reading on would consume nodes that
        // belong to the parent or to sibling elements.
        if (mIsEmptyElement) return;
        // Each child's LoadFromXml consumes that child's own end tag. So the first EndElement met
        // at this level closes this element. Text, whitespace and other node types are skipped.
        while (r.Read())
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            } else if (r.NodeType != XmlNodeType.Element) {
                continue;
            } else {
                // The child object is chosen from the element name. It is added to the list before
                // it loads, and it receives the same handle.
                AciBase childmo = ClassFactory.CreateObject(r.Name);
                child.Add(childmo);
                childmo.LoadFromXml(r, Acihandle);
            }
    }

    // Function to return the RN string of the MO.
    public override string MakeRn() {
        // Builds the relative name from the template in Meta. A name of "f1" gives "gFolder-f1",
        // and a null name gives "gFolder-" because string.Format writes null as empty.
        return string.Format("gFolder-{0}", name);
    }

    public string MakePDn() {
        // Returns the fixed text "None" whatever the object's fields or parent hold.
        return string.Format("None");
    }

}
}
