/*
 * Holds a read-only snapshot of LLDP interface packet counters, filled from XML and written back
 * out as XML. LoadFromXml copies known attributes into private fields and sends unknown or
 * unparsable ones to the inherited xtraProperty. It then builds child objects through
 * ClassFactory. WriteXml emits the fields as attributes and then the children. The getters expose
 * the fields with no setters, and the static meta fields describe each property and the class as a
 * whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Lldp Interface statistics
    /// 
    /// A managed object class that represents Lldp Interface statistics. 
    /// This class contains the state of packets specific to a LLDP interface.
    /// </summary>
    public class LldpIfStats : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back unchanged; the
        /// class never computes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The counters are unsigned 64-bit values, read with XmlConvert.ToUInt64 and written with
        /// XmlConvert.ToString, so they round-trip in the same invariant text form. Text such as -1
        /// or 18446744073709551616 fails to parse and leaves the field at its old value.
        /// </summary>
        private ulong entriesAged;
        private ulong errPktRcvd;
        /// <summary>
        /// Kept as the raw attribute text; loading does not parse it or check it against ModTsMeta.
        /// </summary>
        private string modTs;
        private ulong pktDiscarded;
        private ulong pktRcvd;
        private ulong pktSent;
        private ulong unrecogTLV;
        private const uint FLD_MASK0 = 0x0000000fu;

        /// <summary>
        /// Initializes an instance of the Aci.LldpIfStats class. 
        /// </summary>
        public LldpIfStats()
        {
        }

        /// <summary>
        /// Initializes an instance of the Aci.LldpIfStats class with a parent managed object. 
        /// </summary>
        public LldpIfStats(ManagedObject pMo)
        {
            // Links both ways: this object records its parent, and the parent adds this object to
            // its own collection. The second call dereferences pMo, so pMo cannot be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This method marks this in an instance of LldpIfStats as dirty meaning that one 
        /// property of this instance is changed.
        /// </summary>
        /// <remarks>
        /// Each property has a flag in the instance of LldpIfStats that indicates whether this 
        /// property has been changed or not. When at least one property is changed, the entire 
        /// instance is marked as dirty. When a configuration is pushed into a 
        /// server, only objects that are marked as dirty are actually delivered to the 
        /// server to improve the performance. 
        /// </remarks>
        /// <returns>void</returns>
        public override void MarkDirty()
        {
            // This is an assignment, not a bitwise OR, so dirtyMask0 ends up equal to FLD_MASK0
            // and any other bit set before is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// MO's child action is to modify, delete, or create a configuration.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Like every getter here, this has no setter; within this class the backing field is
        /// written only by LoadFromXml.
        /// </summary>
        public ulong EntriesAged
        {
            get
            {
                return entriesAged;
            }
        }

        public ulong ErrPktRcvd
        {
            get
            {
                return errPktRcvd;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ulong PktDiscarded
        {
            get
            {
                return pktDiscarded;
            }
        }

        public ulong PktRcvd
        {
            get
            {
                return pktRcvd;
            }
        }

        public ulong PktSent
        {
            get
            {
                return pktSent;
            }
        }

        public ulong UnrecogTLV
        {
            get
            {
                return unrecogTLV;
            }
        }

        /// <summary>
        /// Used for managed objects as a child of another managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase; unlike the parent
            // constructor, nothing here sets the child's parent.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes attributes and children of the managed object LldpIfStats.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lldpIfStats", option);
        }

        /// <summary>
        /// Writes child XML objects of the managed object LldpIfStats.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unmarked object writes nothing at all, not even its children, so
            // the whole subtree below it is skipped.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == All, so under Dirty, or any other option, a
            // marked object writes only its bare element and whatever childWriteXml adds.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("entriesAged", XmlConvert.ToString(entriesAged));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errPktRcvd", XmlConvert.ToString(errPktRcvd));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktDiscarded", XmlConvert.ToString(pktDiscarded));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktRcvd", XmlConvert.ToString(pktRcvd));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktSent", XmlConvert.ToString(pktSent));
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is derived from dn by deleting the longest leading part
                // that ends in a slash with balanced square brackets. The d group counts open
                // brackets, and the conditional rejects a cut inside brackets. Example: dn
                // a/b/if-[eth1/3] gives rn if-[eth1/3], because the slash inside the brackets is
                // not a cut point. A dn with no such slash is left whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unrecogTLV", XmlConvert.ToString(unrecogTLV));
            }
            // Children come after all attributes because XmlWriter cannot write an attribute once
            // child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads attributes and children of the managed object LldpIfStats fron XML. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute; the saved value decides whether children are read.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "entriesAged":
                            entriesAged = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errPktRcvd":
                            errPktRcvd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pktDiscarded":
                            pktDiscarded = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktRcvd":
                            pktRcvd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktSent":
                            pktSent = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // Attributes apply in document order, so an empty rn is derived only
                            // from a dn that an earlier attribute already set. If rn comes before
                            // dn, the previous dn is used, or none.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unrecogTLV":
                            unrecogTLV = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Keyed by Utils.FirstCharUpper of the attribute name; if Add throws,
                            // the catch stores the same entry by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a number out of range for its field, is
                    // stored as raw text in xtraProperty, and the field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the following sibling.
            if (isEmptyElement)
            {
                return;
            }
            // Runs until the first EndElement at this level and skips text, whitespace and comment
            // nodes. Each child's LoadFromXml must leave the reader at or past its own end tag, or
            // that tag stops this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added before it loads, so it is already in the collection if its
                // LoadFromXml throws.
                AciBase aciChild = ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // String.Format with no arguments returns its format string, so this yields the
            // literal None regardless of dn or parent.
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same seven names as the list passed to Meta below, but as a separate, writable
        /// array, so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l1",
            "access-protocol-l2",
            "admin",
            "fabric-protocol-l1",
            "fabric-protocol-l2",
            "tenant-ext-protocol-l2",
            "tenant-protocol-l2"
        };

        #region Meta Information

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EntriesAgedMeta = new AciPropertyMeta("EntriesAged", "entriesAged", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrPktRcvdMeta = new AciPropertyMeta("ErrPktRcvd", "errPktRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a T separator and a
        /// 24-hour time, with optional three-digit fractions and an optional offset that starts
        /// with a plus sign. The two named values are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PktDiscardedMeta = new AciPropertyMeta("PktDiscarded", "pktDiscarded", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta("PktRcvd", "pktRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnrecogTLVMeta = new AciPropertyMeta("UnrecogTLV", "unrecogTLV", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Static initialisers run in textual order, so Meta must stay below the property metas it
        /// lists; placed above them, its array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpIfStats", "lldpIfStats", "ifstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
            "access-protocol-l1",
            "access-protocol-l2",
            "admin",
            "fabric-protocol-l1",
            "fabric-protocol-l2",
            "tenant-ext-protocol-l2",
            "tenant-protocol-l2"
        }, new AciPropertyMeta[] { DnMeta, EntriesAgedMeta, ErrPktRcvdMeta, ModTsMeta, PktDiscardedMeta, PktRcvdMeta, PktSentMeta, RnMeta, StatusMeta, UnrecogTLVMeta });

        #endregion

    }
}
