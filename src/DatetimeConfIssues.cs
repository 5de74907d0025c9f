/*
 * Models a read-only issues object that is filled from XML attributes and written back to XML.
 * LoadFromXml copies each known attribute into a private field and puts unknown ones into
 * xtraProperty. It then builds a child object for every nested element through ClassFactory and
 * lets that child read its own subtree. WriteXml emits the same attributes only when asked for all
 * of them, then hands nested objects to childWriteXml. The static meta objects describe each
 * property's XML name, access, pattern or allowed values, and the class's child classes and
 * privileges.
 */
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class DatetimeConfIssues : ManagedObject {
    /// <summary>
    /// Only LoadFromXml assigns these fields, and the properties below are getter-only, so outside
    /// code can read them but never set them.
    /// </summary>
    private string childAction;
    private string configQual;
    private string configSt;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;

    /// <summary>
    /// Mask with the four low bits set, copied into dirtyMask0 by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    private static Dictionary<string, int> propertyIndex;

    public DatetimeConfIssues() {
    }

    /// <summary>
    /// Links both ways: records pMo as the parent, then registers this object with pMo, so a null
    /// pMo cannot complete because pMo.AddManagedObject dereferences it.
    /// </summary>
    public DatetimeConfIssues(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    public string ConfigQual {
        get { return configQual; }
    }

    public string ConfigSt {
        get { return configSt; }
    }

    public string Descr {
        get { return descr; }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string MonPolDn {
        get { return monPolDn; }
    }

    public string Name {
        get { return name; }
    }

    public string OwnerKey {
        get { return ownerKey; }
    }

    public string OwnerTag {
        get { return ownerTag; }
    }

    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, before
    /// anything is added to child.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes under the element name datetimeConfIssues; the overload below lets callers write the
    /// same content under another name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "datetimeConfIssues", option);
    }

    public override void WriteXml(XmlWriter w, string localName,     WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, a clean object writes nothing, not even its children; a dirty one writes an
        // element with no attributes, because every attribute below is gated on All, followed by
        // its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);

        // Attributes are written only for WriteXmlOption.All, and the order of these blocks fixes
        // their order in the output.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("configQual", configQual);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("configSt", configSt);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("name", name);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerKey", ownerKey);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ownerTag", ownerTag);
        }

        // When rn is empty but dn is set, rn is taken from dn: the pattern tracks bracket nesting
        // with the balancing group d and greedily matches up to the last slash outside brackets,
        // so dn a/b-c/d-[e/f] yields d-[e/f].
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }

        // Children must be written before WriteEndElement so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because MoveToNextAttribute leaves the reader on
        // attribute nodes, where IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;

                case "configQual":
                    this.configQual = r.Value;
                    break;

                case "configSt":
                    this.configSt = r.Value;
                    break;

                case "descr":
                    this.descr = r.Value;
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

                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;

                case "name":
                    this.name = r.Value;
                    break;

                case "ownerKey":
                    this.ownerKey = r.Value;
                    break;

                case "ownerTag":
                    this.ownerTag = r.Value;
                    break;

                case "rn":
                    // Derives rn from dn only if dn was already read, so the result depends on dn
                    // coming before rn in the attribute list; otherwise the empty value is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                case "status":
                    this.status = r.Value;
                    break;

                default:
                    // Unknown names are stored with their first letter upper-cased; if Add throws,
                    // for example on a key already present, the catch stores the value through the
                    // indexer, so the later value wins.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children and no end tag, so reading on would consume nodes
        // that belong after it.
        if (isEmptyElement) {
            return;
        }

        // Loops until this element's end tag; each child's LoadFromXml consumes its own subtree,
        // which is the same contract this method keeps for its caller.
        while (r.Read()) {
            // end tag
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }

            // start tag
            if (r.NodeType != XmlNodeType.Element) {
                // Text, whitespace and comments between child elements are skipped.
                continue;
            }

            // The child is added to child before it loads, so it stays in the list even if its own
            // loading throws.
            AciBase childAciBase = ClassFactory.CreateObject(r.Name);
            child.Add(childAciBase);
            childAciBase.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // With no format arguments, string.Format returns the text unchanged, so this always
        // yields None.
        return string.Format("None");
    }
    /// <summary>
    /// Holds the same two privileges as the list given to Meta below, but as a separate public
    /// array that can be changed independently.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "fabric-protocol-mgmt"};
    /// <summary>
    /// The pattern describes a comma-separated list of up to five of the listed values, such as
    /// not-applicable,access-epg-not-specified.
    /// </summary>
    public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|access-epg-not-specified|access-epp-is-not-available|context-info-is-not-present-in-epp),){0,4}(defaultValue|not-applicable|access-epg-not-specified|access-epp-is-not-available|context-info-is-not-present-in-epp){0,1}", new string[] {}, new string[] {"0-4294967295", });
    /// <summary>
    /// Described by a fixed set of allowed values rather than a pattern.
    /// </summary>
    public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply", }, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
    /// <summary>
    /// The pattern describes a timestamp with an optional three-digit fraction and an optional
    /// +hh:mm offset, with never and defaultValue as the listed alternatives.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295", });
    /// <summary>
    /// The pattern allows up to three of created, modified and deleted, joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });

    /// <summary>
    /// Class-level description: XML name datetimeConfIssues, OutputOnly access, the four child
    /// class names, the privileges and the property metas in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeConfIssues", "datetimeConfIssues", "issues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", }, new string[] {"admin", "fabric-protocol-mgmt"}, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });

    }
}
