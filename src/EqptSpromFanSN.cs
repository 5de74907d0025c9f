/*
 * Carries one read-only equipment record (four unsigned 16-bit numbers cksum, len, sig and ver, a
 * serial string, a modification timestamp and a child-action string) and converts it to and from
 * XML. LoadFromXml copies one element's attributes into the fields and then builds nested elements
 * as children through ClassFactory. WriteXml writes the same values, plus the base-class dn, rn
 * and status, and then the children. Every public property is get-only, so values arrive only
 * through LoadFromXml. The static descriptors at the end describe each property and the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class EqptSpromFanSN : ManagedObject 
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

    private string childAction;

    private ushort cksum;

    private ushort len;

    private string modTs;

    private string serNum;

    private ushort sig;

    private ushort ver;

    public EqptSpromFanSN() {
    }

    public EqptSpromFanSN(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces dirtyMask0 outright with FLD_MASK0 (0xf, the low four bits) rather than adding bits
    /// to what it held.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public ushort Cksum { get { return cksum; } }
    public ushort Len { get { return len; } }
    public string ModTs { get { return modTs; } }
    public string SerNum { get { return serNum; } }
    public ushort Sig { get { return sig; } }
    public ushort Ver { get { return ver; } }

    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptSpromFanSN", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

        // With the Dirty option, a clean object writes nothing: no element and no children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            return;
        }
        w.WriteStartElement(localName);
        // Attributes are written only for option All, so any other option yields a bare element
        // that just wraps the children's output.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", childAction);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("cksum", XmlConvert.ToString(cksum));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", dn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("len", XmlConvert.ToString(len));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", modTs);
        // When rn is empty but dn is set, the written rn is derived from dn and is not stored. The
        // balancing-group regex deletes everything through the last '/' outside square brackets,
        // so "sys/ch/ft/spfansn" gives "spfansn" and "a/b-[x/y]" gives "b-[x/y]". A dn without
        // such a '/' is written whole.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("serNum", serNum);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("sig", XmlConvert.ToString(sig));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", status);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("ver", XmlConvert.ToString(ver));
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false; the saved flag tells whether child content and an end tag
        // follow.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // XmlConvert.ToUInt16 throws on text that is not an integer from 0 to 65535,
                    // such as "70000". The catch then stores the raw text in xtraProperty, and
                    // cksum keeps its previous value.
                    case "cksum":
                        cksum = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "len":
                        len = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // The dn fallback sees dn only if the dn attribute came earlier in this
                        // element; otherwise an empty rn attribute leaves rn empty.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "serNum":
                        serNum = r.Value;
                        break;
                    case "sig":
                        sig = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "ver":
                        ver = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Any exception from a case lands here, and the raw text is stored through the
                // indexer under the same key the default case uses.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty) {
            return;
        }
        // The first EndElement met is this element's own, because each nested element is read
        // through to its own end by its own LoadFromXml call. Text and whitespace nodes are
        // skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The child type is chosen from the element name; the child is added before it loads
            // and shares the same handle.
            AciBase aciclass = ClassFactory.CreateObject(r.Name);
            child.Add(aciclass);
            aciclass.LoadFromXml(r, Acihandle);
        }

    }

    public string MakePDn() {
        return (String.Format("None"));
    }

    public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta SerNumMeta = new AciPropertyMeta("SerNum", "serNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the one ReadWrite descriptor here. Its pattern admits up to three comma-separated
    /// words from created, modified and deleted, such as "created,deleted", and also empty text.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromFanSN", "eqptSpromFanSN", "spfansn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CksumMeta, DnMeta, LenMeta, ModTsMeta, RnMeta, SerNumMeta, SigMeta, StatusMeta, VerMeta});
}
}
