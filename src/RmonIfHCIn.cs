/*
 * Holds a set of unsigned 64-bit packet and octet counters, along with two timestamps and the dn,
 * rn and status strings, and converts it to and from XML attributes. LoadFromXml fills the private
 * fields from the element's attributes. It keeps unknown attributes, and values that fail to
 * parse, as raw text in xtraProperty, then builds child objects through ClassFactory until the
 * element's end tag. WriteXml writes the fields back in All mode. In Dirty mode it writes only the
 * dn, rn, status and extra-property groups whose bits are set in dirtyMask0. The static meta
 * fields record each property's type, access and format pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// The counters have getters only, so after construction they change only through LoadFromXml,
    /// and a new object reports 0 for each.
    /// </summary>
    public class RmonIfHCIn : ManagedObject {
        /// Constructor
        public RmonIfHCIn() : base() {
        }

        /// Constructor for parenting
        public RmonIfHCIn(ManagedObject pMo) : base() {
            // The parent is recorded first and this object is then handed to the parent's
            // AddManagedObject, so the link exists in both directions once the constructor
            // returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets all four bits: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra
            // properties. A later Dirty-mode WriteXml then writes every one of those groups,
            // provided IsDirty lets the call through.
            dirtyMask0 = FLD_MASK0;
        }

        // BroadcastPkts
        public ulong BroadcastPkts { 
            get { 
                return broadcastPkts;
            }
        }

        // ChildAction
        protected internal string ChildAction { 
            get { 
                return childAction;
            }
        }
        
        // ClearTs
        public string ClearTs { 
            get { 
                return clearTs;
            }
        }
        
        // ModTs
        public string ModTs { 
            get { 
                return modTs;
            }
        }
        
        // MulticastPkts
        public ulong MulticastPkts { 
            get { 
                return multicastPkts;
            }
        }
        
        // Octets
        public ulong Octets { 
            get { 
                return octets;
            }
        }

        // UcastPkts
        public ulong UcastPkts { 
            get { 
                return ucastPkts;
            }
        }

        /// Add Child
        public void AddChild(ManagedObject mo) {
            // Appends to the child list without giving the child this object as parent, unlike the
            // parenting constructor.
            child.Add(mo);
        }
        
        /// Writes the current object and its children as XML to the given XmlWriter.
        ///
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same XML name, "rmonIfHCIn", that is given to Meta.
            WriteXml(w, "rmonIfHCIn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty reports as clean writes nothing, not even an
            // empty element; every other option always goes on.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Counters are written only in All mode, and only when xtraProperty lacks the matching
            // capitalized key. LoadFromXml's catch puts raw text there when a parse fails:
            // broadcastPkts="abc" makes ToUInt64 throw, so the text is stored and the field keeps
            // 0. The extras loop below then writes that text instead, so the attribute appears
            // once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPkts")) {
                w.WriteAttributeString("broadcastPkts", XmlConvert.ToString(broadcastPkts));
            }

            // childAction, clearTs and modTs have no dirty bit, so they are written in All mode
            // only and never in a Dirty-mode write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("clearTs", clearTs);
            }
            // dn, rn and status are written for any option except Dirty; in Dirty mode each needs
            // its own bit of dirtyMask0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("MulticastPkts")) {
                w.WriteAttributeString("multicastPkts", XmlConvert.ToString(multicastPkts));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Octets")) {
                w.WriteAttributeString("octets", XmlConvert.ToString(octets));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // An empty rn with a non-empty dn is derived from dn. The balancing-group pattern
                // matches greedily from the start up to the last "/" outside square brackets, and
                // removes that prefix. Example: dn "a/b/c-[x/y]" gives "c-[x/y]", because the
                // slash inside the brackets sits at depth 1 and fails the (?(d)(?!)) test. With no
                // such slash nothing matches and the whole dn is written.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("UcastPkts")) {
                w.WriteAttributeString("ucastPkts", XmlConvert.ToString(ucastPkts));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // One bit covers every extra property, whether it came from an unknown attribute
                // or from a value that failed to parse. Each key is passed through
                // Utils.FirstCharLower to form the attribute name.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); 
                }
            }

            // Children are written before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// Initialize the current object and its children from the XmlReader.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because a reader positioned on an attribute
            // node no longer reports whether its element is empty.
            bool isEmptyElt = r.IsEmptyElement;
            // Acihandle may be null and is passed unchanged to each child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try sits inside the loop, so an attribute that throws is stored raw and the
                // remaining attributes are still read in document order.
                try {
                    switch (r.Name) {
                        case "broadcastPkts":
                            // XmlConvert.ToUInt64 throws on text that is not an integer in ulong
                            // range, such as "-1". That attribute then goes to the catch, and the
                            // field keeps its prior value.
                            broadcastPkts = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = (string)r.Value;
                            break;
                        case "clearTs":
                            clearTs = (string) r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "modTs":
                            modTs = (string) r.Value;
                            break;
                        case "multicastPkts":
                            multicastPkts = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "octets":
                            octets = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // Uses the same derivation as WriteXml. If rn comes before dn in the
                            // element, dn does not yet hold this element's value, so the empty rn
                            // is kept or derived from a dn loaded earlier.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = (string) r.Value;
                            break;
                        case "ucastPkts":
                            ucastPkts = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // That exception is not caught here.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { // Preserve any unexpected XML in xtraProperty
                    // The indexer replaces an existing entry instead of throwing, so the most
                    // recently read text for a key wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, so reading on would consume nodes that belong
            // to the parent.
            if (isEmptyElt)
                return;

            // Load any child managed objects
            //
            while (r.Read()) {
                // The first end tag reached here is this element's own, because each child's
                // LoadFromXml returns on its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Nodes other than elements, such as text and comments, are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the type; the object is added to child before it loads
                // its own attributes and descendants.
                AciBase ao = ClassFactory.CreateObject(r.Name);
                child.Add(ao);
                ao.LoadFromXml(r, Acihandle);
            }
        }        

        public string MakePDn() {
            // string.Format with no arguments returns its format string, so the result is the
            // literal "None".
            return(string.Format("None"));
        }

        /// Property meta information
        public static readonly AciPropertyMeta BroadcastPktsMeta = new AciPropertyMeta("BroadcastPkts", "broadcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, "T", hour 00-23,
        /// minutes and seconds, an optional three-digit fraction and an optional "+hh:mm" offset;
        /// no negative offset is allowed.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// Dn and Rn are the only properties given the 0u and 256u arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta MulticastPktsMeta = new AciPropertyMeta("MulticastPkts", "multicastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta OctetsMeta = new AciPropertyMeta("Octets", "octets", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-joined words
        /// from created, modified and deleted, such as "created,modified", and it also matches an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta UcastPktsMeta = new AciPropertyMeta("UcastPkts", "ucastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// Meta information for current MO
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonIfHCIn", "rmonIfHCIn", "dbgIfHCIn", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
        }, new string[] { ""
        }, new AciPropertyMeta[] {
            BroadcastPktsMeta, 
            ClearTsMeta, 
            DnMeta, 
            ModTsMeta, 
            MulticastPktsMeta, 
            OctetsMeta, 
            RnMeta, 
            StatusMeta, 
            UcastPktsMeta, 
        });
        
        /// <summary>
        /// The counter fields are set only from their attributes in LoadFromXml.
        /// </summary>
        private ulong broadcastPkts;

        /// <summary>
        /// childAction has no entry in Meta's property list, yet LoadFromXml reads it and WriteXml
        /// writes it in All mode.
        /// </summary>
        private string childAction;

        private string clearTs;

        private string modTs;

        private ulong multicastPkts;

        private ulong octets;

        private ulong ucastPkts;

        /// Privileges define the OOS privilege mask for the access control mechanism.
        public static string[] AccessPrivilege = {"", 
        };
        
        /// Constants
        private const uint FLD_MASK0 = (uint) 0xf;

        private static Dictionary<string, int> propertyIndex;
                
    }

}
