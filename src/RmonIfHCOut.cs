/*
 * Holds a set of unsigned 64-bit counters, with two timestamps and the dn, rn and status strings,
 * and serializes it as one XML element. It differs from the similar input-side set by carrying two
 * separate broadcast counters, broadcastPckts and broadcastPkts. LoadFromXml parses attributes
 * into fields, keeps unknown or unparsable ones as raw text in xtraProperty, and then recursively
 * loads child elements through ClassFactory. WriteXml reverses this: All mode writes every field,
 * while Dirty mode writes only the dn, rn, status and extras groups flagged in dirtyMask0. Static
 * meta fields describe each property's type, access and pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Neither broadcast counter nor any other counter has a setter, so their values come only from
    /// LoadFromXml, defaulting to 0.
    /// </summary>
    public class RmonIfHCOut : ManagedObject {
        /// Constructor
        public RmonIfHCOut() : base() {
        }

        /// Constructor for parenting
        public RmonIfHCOut(ManagedObject pMo) : base() {
            // Stores the parent reference and then registers with the parent through
            // AddManagedObject, in that order.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Raises bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extras) at once, so a
            // Dirty-mode write that passes the IsDirty check includes all four groups.
            dirtyMask0 = FLD_MASK0;
        }

        // BroadcastPckts
        public ulong BroadcastPckts { 
            get { 
                return broadcastPckts;
            }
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
            // Only appends to child; unlike the parenting constructor, it sets no parent on the
            // added object.
            child.Add(mo);
        }
        
        /// Writes the current object and its children as XML to the given XmlWriter.
        ///
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under "rmonIfHCOut", the XML name registered in Meta.
            WriteXml(w, "rmonIfHCOut", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that IsDirty reports clean returns before any element is
            // started.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // broadcastPckts and broadcastPkts are separate fields with separate attributes, each
            // written in All mode unless xtraProperty holds its own capitalized key. That happens
            // when LoadFromXml failed to parse the value; for instance broadcastPckts="1.5" is
            // rejected by ToUInt64 and kept as text, and the extras loop then writes the text in
            // place of the field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPckts")) {
                w.WriteAttributeString("broadcastPckts", XmlConvert.ToString(broadcastPckts));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPkts")) {
                w.WriteAttributeString("broadcastPkts", XmlConvert.ToString(broadcastPkts));
            }

            // childAction, clearTs and modTs carry no dirty bit and are written only in All mode.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("clearTs", clearTs);
            }
            // dn, rn and status are written whenever the option is not Dirty; under Dirty each
            // depends on one bit of dirtyMask0.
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
                // When rn is empty and dn is not, the pattern strips everything up to the last
                // top-level "/" of dn, counting brackets with the balancing group d. For dn
                // "p/q-[r/s]/t" the slash inside "[r/s]" is skipped as a cut point because d is
                // non-empty there, so the match is "p/q-[r/s]/" and rn becomes "t". A dn with no
                // top-level slash does not match and is written whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("UcastPkts")) {
                w.WriteAttributeString("ucastPkts", XmlConvert.ToString(ucastPkts));
            }
            // Bit 0x8 releases all extra properties together, each written under a name made by
            // Utils.FirstCharLower from its key.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); 
                }
            }

            // Children go out before the end tag, so they appear nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// Initialize the current object and its children from the XmlReader.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first because IsEmptyElement stops describing the element once the reader
            // has moved onto an attribute node; the saved flag later decides whether content
            // follows.
            bool isEmptyElt = r.IsEmptyElement;
            // The handle, possibly null, is also forwarded to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a failed parse or insert affects only that
                // attribute and the loop carries on in document order.
                try {
                    switch (r.Name) {
                        case "broadcastPckts":
                            // Fails for non-integer, negative or out-of-range text, sending the
                            // attribute to the catch with broadcastPckts left unchanged.
                            broadcastPckts = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "broadcastPkts":
                            // Parsed independently of broadcastPckts; the two attributes never
                            // affect each other.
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
                            // Same derivation as in WriteXml. It sees dn only if the dn attribute
                            // came earlier in the element; otherwise an empty rn stays empty or is
                            // cut from a dn left by an earlier load.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = (string) r.Value;
                            break;
                        case "ucastPkts":
                            ucastPkts = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // If the throw happens inside the catch, it leaves the method.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { // Preserve any unexpected XML in xtraProperty
                    // Indexer assignment replaces any existing entry, so the latest text for a key
                    // is kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has nothing inside it, and further Read calls would step into
            // the parent's nodes.
            if (isEmptyElt)
                return;

            // Load any child managed objects
            //
            while (r.Read()) {
                // Ends at this element's own end tag, since each child's LoadFromXml stops on the
                // child's end tag before control returns here.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and other non-element nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the type from the element name; the child joins child
                // before loading and receives the same handle.
                AciBase ao = ClassFactory.CreateObject(r.Name);
                child.Add(ao);
                ao.LoadFromXml(r, Acihandle);
            }
        }        

        public string MakePDn() {
            // Returns the literal "None"; the format string has no placeholders.
            return(string.Format("None"));
        }

        /// Property meta information
        public static readonly AciPropertyMeta BroadcastPcktsMeta = new AciPropertyMeta("BroadcastPckts", "broadcastPckts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// A separate meta entry from BroadcastPcktsMeta; both are listed in Meta.
        /// </summary>
        public static readonly AciPropertyMeta BroadcastPktsMeta = new AciPropertyMeta("BroadcastPkts", "broadcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, "T", hour 00-23, minutes and seconds,
        /// then an optional ".fff" fraction and an optional "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"
        }, new string[] { "0-4294967295"
        });

        /// <summary>
        /// Only Dn and Rn pass 0u and 256u instead of nulls.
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
        /// Status alone is ReadWrite; its pattern permits up to three comma-joined words from
        /// created, modified and deleted, such as "modified,deleted", and matches an empty string
        /// too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] { "0-4294967295"
        });

        public static readonly AciPropertyMeta UcastPktsMeta = new AciPropertyMeta("UcastPkts", "ucastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[] { "0-4294967295"
        });

        /// Meta information for current MO
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonIfHCOut", "rmonIfHCOut", "dbgIfHCOut", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
        }, new string[] { ""
        }, new AciPropertyMeta[] {
            BroadcastPcktsMeta, 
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
        /// Each counter field is written only by LoadFromXml, and keeps its previous value when its
        /// attribute fails to parse.
        /// </summary>
        private ulong broadcastPckts;

        private ulong broadcastPkts;

        /// <summary>
        /// childAction is read and written in All mode but is not among the properties listed in
        /// Meta.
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
