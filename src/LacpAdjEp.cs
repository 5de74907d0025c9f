/*
 * Models one output-only managed object whose attributes can be loaded from XML and written back
 * out. LoadFromXml copies each attribute into its field and sends unknown or unparseable ones to
 * xtraProperty. It then builds child objects through ClassFactory until it reaches this element's
 * end tag. WriteXml emits the same attributes in alphabetical order, derives rn from dn when rn is
 * empty, and then hands off to childWriteXml. Static metadata describes each property, MarkDirty
 * resets dirtyMask0, and a Dirty-mode write is skipped whenever IsDirty returns false.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LacpAdjEp : ManagedObject
    {
        /// <summary>
        /// Attribute values are stored as the raw strings read from XML; LoadFromXml does not check
        /// activityFlags against the pattern in ActivityFlagsMeta.
        /// </summary>
        private string activityFlags;
        private string childAction;
        /// <summary>
        /// key and port are the only numeric fields. They stay 0 until loaded, and text outside 0
        /// to 65535 cannot be stored in them (see the catch in LoadFromXml).
        /// </summary>
        private ushort key;
        private string modTs;
        private string name;
        private ushort port;
        private string portPrio;
        private string sysId;
        private string sysPrio;
        /// <summary>
        /// Leaves every field null or 0 until LoadFromXml fills it.
        /// </summary>
        public LacpAdjEp()
        {
        }
        /// <summary>
        /// Sets the parent link before registering with pMo, so this object's parent is already set
        /// when AddManagedObject runs. A null pMo ends in a NullReferenceException by the second
        /// call at the latest.
        /// </summary>
        public LacpAdjEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Public and writable; Meta below is built from its own array literal holding the same
        /// names, so changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
        //Properties
        /// <summary>
        /// ActivityFlags is an attribute
        /// </summary>
        public string ActivityFlags { get { return activityFlags; } }
        /// <summary>
        /// Every attribute has only a getter, so the private fields change only through LoadFromXml
        /// in this class.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Key is an attribute
        /// </summary>
        public ushort Key { get { return key; } }
        /// <summary>
        /// ModTs is an attribute
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Name is an attribute
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// Port is an attribute
        /// </summary>
        public ushort Port { get { return port; } }
        /// <summary>
        /// PortPrio is an attribute
        /// </summary>
        public string PortPrio { get { return portPrio; } }
        /// <summary>
        /// SysId is an attribute
        /// </summary>
        public string SysId { get { return sysId; } }
        /// <summary>
        /// SysPrio is an attribute
        /// </summary>
        public string SysPrio { get { return sysPrio; } }
        /// <summary>
        /// Add child Managed Object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without calling SetParentManagedObject, unlike
            // the pMo constructor.
            child.Add(mo);
        }
        /// <summary>
        /// Write to an XML
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "lacpAdjEp" as the element name, the same XML name given in Meta.
            WriteXml(w, "lacpAdjEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object for which IsDirty returns false writes nothing, children
            // included. Otherwise the start element is written, but attributes follow only in All
            // mode. A dirty object in Dirty mode therefore becomes a bare element holding only its
            // children's output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("activityFlags", activityFlags);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // dn, rn and status are inherited fields, not declared in this class.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            // XmlConvert renders numbers as culture-independent text, so a key of 300 becomes
            // "300".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("key", XmlConvert.ToString(key));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("port", XmlConvert.ToString(port));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("portPrio", portPrio);
            // When rn is empty and dn is set, the regex strips everything up to and including the
            // last '/' outside square brackets. Balancing group d counts open brackets, and the
            // conditional rejects any '/' inside them. For example, dn "sys/a/if-[eth1/1]/adj"
            // yields "adj", because the '/' in "eth1/1" sits at depth 1. A dn with no such '/'
            // does not match and is written whole. The derived value is not stored back into rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sysId", sysId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sysPrio", sysPrio);
            // Children are written inside this element, with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load from an XML
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, a self-closing element would let the
            // child loop read nodes that belong to the parent.
            bool isRootEmpty = r.IsEmptyElement;
            // The handle is stored first and passed unchanged to every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "activityFlags":
                            activityFlags = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        // dn must be read before rn for an empty rn to be derived from it. If rn
                        // comes first in the input and is empty, it stays empty.
                        case "dn":
                            dn = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws for text such as "abc" or "70000". The catch
                        // then keeps that text under "Key" in xtraProperty, and key keeps its
                        // previous value.
                        case "key":
                            key = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "port":
                            port = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "portPrio":
                            portPrio = r.Value;
                            break;
                        case "rn":
                            // Applies the same bracket-aware stripping as WriteXml, but only when
                            // the incoming rn is empty and dn has already been read.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "sysId":
                            sysId = r.Value;
                            break;
                        case "sysPrio":
                            sysPrio = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name with the first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when any assignment above throws. The indexer form replaces an
                    // existing entry instead of adding one, so the raw text is still kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so loading stops after its
            // attributes.
            if (isRootEmpty) return;
            // Each Read moves from the last attribute into the element's content. The loop returns
            // on this element's end tag and leaves the reader positioned there for the caller.
            while (r.Read())
            {
                // Only this element's own end tag arrives here, because each nested child's load
                // consumes its own end tag. Text, comments and other non-element nodes fall into
                // the empty branch and are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                }
                else
                {
                    // ClassFactory chooses the object type from the element name. The child is
                    // added to the list before its attributes and descendants are loaded from the
                    // same reader.
                    AciBase aciObject = ClassFactory.CreateObject(r.Name);
                    child.Add(aciObject);
                    aciObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        public string MakePDn()
        {
            // Always returns the fixed string "None", whatever dn holds.
            String PDn = "None";
            return PDn;
        }
        /// <summary>
        /// Each metadata entry pairs a C# property name with its XML attribute name and type. This
        /// pattern allows up to eight flag words separated by commas: seven comma-terminated words
        /// plus one more.
        /// </summary>
        public static readonly AciPropertyMeta ActivityFlagsMeta = new AciPropertyMeta("ActivityFlags", "activityFlags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((active|short|aggregate|sync|collect|distribute|defaulted|expired),){0,7}(active|short|aggregate|sync|collect|distribute|defaulted|expired){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "1-65535" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-65535" });
        public static readonly AciPropertyMeta PortPrioMeta = new AciPropertyMeta("PortPrio", "portPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new[] { "1-65535" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysIdMeta = new AciPropertyMeta("SysId", "sysId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysPrioMeta = new AciPropertyMeta("SysPrio", "sysPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new[] { "1-65535" });
        /// <summary>
        /// Collects the property entries in alphabetical order. childAction is read and written
        /// above but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpAdjEp", "lacpAdjEp", "adj", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { ActivityFlagsMeta, DnMeta, KeyMeta, ModTsMeta, NameMeta, PortMeta, PortPrioMeta, RnMeta, StatusMeta, SysIdMeta, SysPrioMeta });
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the mask ends up with exactly its low four bits set.
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Gives each XML attribute, childAction included, its 1-based position in the alphabetical
        /// order that WriteXml uses.
        /// </summary>
        private static Dictionary<string, int> attributeOrder = new Dictionary<string, int>() { { "activityFlags", 1 }, { "childAction", 2 }, { "dn", 3 }, { "key", 4 }, { "modTs", 5 }, { "name", 6 }, { "port", 7 }, { "portPrio", 8 }, { "rn", 9 }, { "status", 10 }, { "sysId", 11 }, { "sysPrio", 12 }, };
    }
}
