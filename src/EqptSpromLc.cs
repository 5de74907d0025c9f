/*
 * Carries one read-only equipment record with sixteen fields and converts it to and from XML. Most
 * fields are strings such as state, error reason, type, vendor, model, revision and serial; the
 * others are a uint id and a ushort block count. LoadFromXml fills the fields from one element's
 * attributes and then recurses into nested elements, creating each child through ClassFactory.
 * WriteXml writes the fields back with the base-class dn, rn and status, followed by the children.
 * Every public property is get-only, so loading XML is the only way the fields get values here.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class EqptSpromLc : ManagedObject 
{
    /// <summary>
    /// The set of accessPrivilege supported by this class
    /// </summary>
    public static string[] AccessPrivilege = {
    "access-equipment",
    "admin",
    "fabric-equipment"
  };

    /// <summary>
    /// This is the mask that represents the list of all fields in this managed object whose dirty flag is set. 
    /// </summary>
    private const uint FLD_MASK0 = 0xfU;

    private string acc;

    private string cap;

    private string childAction;

    private string descr;

    private string errRsn;

    private uint id;

    private string mfgTm;

    private string modTs;

    private string model;

    private string monPolDn;

    private ushort numBlk;

    private string operSt;

    private string rev;

    private string ser;

    private string type;

    private string vendor;

    public EqptSpromLc() {
    }

    public EqptSpromLc(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets all four bits of FLD_MASK0 at once, discarding whatever dirtyMask0 held before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    public string Acc { get { return acc; } }
    public string Cap { get { return cap; } }
    protected internal string ChildAction { get { return childAction; } }
    public string Descr { get { return descr; } }
    public string ErrRsn { get { return errRsn; } }
    public uint Id { get { return id; } }
    public string MfgTm { get { return mfgTm; } }
    public string ModTs { get { return modTs; } }
    public string Model { get { return model; } }
    public string MonPolDn { get { return monPolDn; } }
    public ushort NumBlk { get { return numBlk; } }
    public string OperSt { get { return operSt; } }
    public string Rev { get { return rev; } }
    public string Ser { get { return ser; } }
    public string Type { get { return type; } }
    public string Vendor { get { return vendor; } }

    /// <summary>
    /// The cast throws InvalidCastException for an object that is not an AciBase, while a null
    /// reference passes the cast unchanged.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptSpromLc", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

        // A clean object under the Dirty option is skipped whole, so none of its children are
        // written either.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute is gated on option All, so under any other option the element carries no
        // attributes and only wraps its children.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("acc", acc);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("cap", cap);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", childAction);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("descr", descr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", dn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("errRsn", errRsn);
        // The uint id and, below, the ushort numBlk are written as plain decimal text (7 becomes
        // "7"), which LoadFromXml parses back.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("id", XmlConvert.ToString(id));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("mfgTm", mfgTm);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", modTs);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("model", model);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("monPolDn", monPolDn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("numBlk", XmlConvert.ToString(numBlk));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("operSt", operSt);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rev", rev);
        // An empty rn with a non-empty dn is written as the last segment of dn. The regex strips
        // everything through the last '/' that sits outside square brackets, so
        // "pod-1/node-101/sys/ch/lcslot-1/lc/splc" gives "splc". The derived value goes only into
        // the output, and a dn with no such '/' is written unchanged.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("ser", ser);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", status);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("type", type);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("vendor", vendor);
        // Children follow every attribute and precede the end tag, and they receive the same
        // option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before MoveToNextAttribute, because on an attribute node IsEmptyElement is
        // false; the flag later decides whether to read child elements at all.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);

        // Attributes are visited in document order. The try sits inside the loop, so one failed
        // value does not stop the remaining attributes.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "acc":
                        acc = r.Value;
                        break;
                    case "cap":
                        cap = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "errRsn":
                        errRsn = r.Value;
                        break;
                    case "id":
                        // XmlConvert.ToUInt32 throws for text that is not an integer from 0 to
                        // 4294967295. The catch then keeps the text in xtraProperty, and id keeps
                        // its old value.
                        id = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "mfgTm":
                        mfgTm = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "model":
                        model = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "numBlk":
                        // A value above 65535, such as "65536", throws here and falls to the catch
                        // just as id does.
                        numBlk = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "operSt":
                        operSt = r.Value;
                        break;
                    case "rev":
                        rev = r.Value;
                        break;
                    case "rn":
                        // This depends on attribute order. The fallback uses dn only if dn was
                        // read earlier in this element, so an empty rn that comes before dn stays
                        // empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "ser":
                        ser = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    case "vendor":
                        vendor = r.Value;
                        break;
                    default:
                        // Names not handled by the switch are kept as raw strings in xtraProperty,
                        // keyed by Utils.FirstCharUpper of the attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Handles a failed numeric parse or a failed Add by storing the raw text through
                // the indexer under that same key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag of its own, so reading further would
        // consume the parent's nodes.
        if (empty) {
            return;
        }
        // Each Read advances one node. Nested elements are read to their own end by their own
        // LoadFromXml, so the first EndElement seen here closes this element. Text, whitespace and
        // comment nodes are passed over.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // ClassFactory.CreateObject picks the object type from the element name. The child
            // joins this object's children before loading and shares the handle.
            AciBase aciclass = ClassFactory.CreateObject(r.Name);
            child.Add(aciclass);
            aciclass.LoadFromXml(r, Acihandle);
        }

    }

    /// <summary>
    /// Returns the fixed text "None"; String.Format with a format string and no arguments returns
    /// that string.
    /// </summary>
    public string MakePDn() {
        return (String.Format("None"));
    }

    /// <summary>
    /// Each descriptor gives the property name, XML attribute name, CLR type and access mode,
    /// followed by further arguments including a pattern slot and two string lists.
    /// </summary>
    public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc", "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"read-only","read-write"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Descr's pattern allows letters, digits, space and the listed punctuation, up to 128
    /// characters. Quotes, &lt;, &gt;, = and square brackets are not in the set.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ErrRsnMeta = new AciPropertyMeta("ErrRsn", "errRsn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"accessfail","cksumfail","defaultValue","none","unknown"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Id's range list is 1-100, narrower than the 0-4294967295 that every other descriptor
    /// carries.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-100"});
    /// <summary>
    /// The timestamp pattern matches year-month-day, a 'T', then hour:minute:second with hours 00
    /// to 23, an optional three-digit fraction and an optional +hh:mm offset. MfgTm lists
    /// not-applicable where ModTs lists never.
    /// </summary>
    public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","not-applicable"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NumBlkMeta = new AciPropertyMeta("NumBlk", "numBlk", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"absent","defaultValue","fail","mismatch","ok","shut","unknown"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status and Descr are the only ReadWrite descriptors. Status's pattern takes up to three
    /// comma-separated words from created, modified and deleted, or empty text.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dimm","flash","sprom","unk"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The class descriptor for eqptSpromLc lists eight class names, including FaultInst and
    /// HealthInst, in the slot that EqptSpromFanSN leaves empty. Its privileges match
    /// AccessPrivilege, and its eighteen property descriptors include dn, rn and status but not
    /// childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromLc", "eqptSpromLc", "splc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptSpCmnBlk", "EqptSpPd", "EqptSpSd", "EqptSpSensorBlk", "EqptSpromLcBlk", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {AccMeta, CapMeta, DescrMeta, DnMeta, ErrRsnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NumBlkMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta});
}
}
