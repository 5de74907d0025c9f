/*
 * Models a read-only set of ARP interface message counters that is filled from XML and written
 * back out as XML. LoadFromXml copies each known attribute into a field, parks unknown or
 * unparsable ones in xtraProperty, then builds one child per nested element through ClassFactory.
 * WriteXml emits every attribute only for WriteXmlOption.All, then hands the same option to the
 * children. MarkDirty and IsDirty share dirtyMask0, which decides whether a Dirty write emits
 * anything. The static Meta fields describe the class and its properties for callers that inspect
 * it by metadata.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    [Serializable]
    public class ArpIfStatsMisc : ManagedObject
    {
        public ArpIfStatsMisc()
        {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent receives an
        /// object that already knows its parent.
        /// </summary>
        public ArpIfStatsMisc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the whole mask with FLD_MASK0 rather than OR-ing bits in, so every
            // tracked field counts as dirty afterwards.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public uint ClientMsg
        {
            get { return clientMsg; }
        }

        public uint ClientMsgFail
        {
            get { return clientMsgFail; }
        }

        public uint IfStatusMsgFail
        {
            get { return ifStatusMsgFail; }
        }

        public uint IfTimeoutMsgFail
        {
            get { return ifTimeoutMsgFail; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase, and nothing is added
            // in that case.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own XML tag, the same name as the second entry of Meta, as the
            // element name.
            WriteXml(w, "arpIfStatsMisc", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For a Dirty write of an object that is not dirty, nothing is written, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // A dirty object written with Dirty gets an element with no attributes, since each
            // attribute below is guarded by All, but its children are still written.
            w.WriteStartElement(localName);

            // Every attribute is written only for All output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clientMsg", XmlConvert.ToString(clientMsg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clientMsgFail", XmlConvert.ToString(clientMsgFail));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifStatusMsgFail", XmlConvert.ToString(ifStatusMsgFail));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifTimeoutMsgFail", XmlConvert.ToString(ifTimeoutMsgFail));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is derived from dn by the regex, which
                // greedily strips everything up to the last '/' that lies outside square brackets;
                // the d balancing group counts open brackets and the conditional rejects any '/'
                // inside them. For dn "sys/arp/inst/if-[eth1/1]/ifstatsmisc", the '/' in "eth1/1"
                // sits at depth one and is skipped, leaving "ifstatsmisc".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer reports on the element.
            var isEmptyElt = r.IsEmptyElement;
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
                        case "clientMsg":
                            // XmlConvert.ToUInt32 throws on text that is not a whole number in 0
                            // to 4294967295, such as "-1" or "4294967296"; the catch then keeps
                            // the raw text in xtraProperty and leaves the field unchanged.
                            clientMsg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "clientMsgFail":
                            clientMsgFail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "ifStatusMsgFail":
                            ifStatusMsgFail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ifTimeoutMsgFail":
                            ifTimeoutMsgFail = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element; otherwise dn still holds whatever it held before this call.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with its first letter
                            // upper-cased, e.g. "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer overwrites any existing entry, so this path also stores a value
                    // whose Add above threw.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children, and reading on would consume its siblings.
            if (isEmptyElt) return;
            while (r.Read())
            {
                // Stops at this element's end tag; text, comments and other non-element nodes are
                // skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                {
                    AciBase dfsAciBase = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it loads, so it is kept even if its
                    // own loading throws partway.
                    child.Add(dfsAciBase);
                    dfsAciBase.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // A fixed relative name, matching the third entry of Meta, because this class has no
            // naming properties.
            return "ifstatsmisc";
        }

        public string MakePDn()
        {
            // Formatting a literal with no arguments returns the text "None" unchanged.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "access-connectivity-l3",
                                                     "access-protocol-l3",
                                                     "admin",
                                                     "fabric-protocol-l3",
                                                     "tenant-ext-protocol-l3",
                                                     "tenant-protocol-l3" };

        /// <summary>
        /// The range "0-4294967295" used throughout is the full span of a uint.
        /// </summary>
        public static readonly AciPropertyMeta ClientMsgMeta = new AciPropertyMeta("ClientMsg", "clientMsg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ClientMsgFailMeta = new AciPropertyMeta("ClientMsgFail", "clientMsgFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IfStatusMsgFailMeta = new AciPropertyMeta("IfStatusMsgFail", "ifStatusMsgFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IfTimeoutMsgFailMeta = new AciPropertyMeta("IfTimeoutMsgFail", "ifTimeoutMsgFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Besides timestamps matching the pattern, the names "defaultValue" and "never" are listed
        /// as allowed for modTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only read-write property; the pattern accepts up to three of created,
        /// modified and deleted separated by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Output-only class with the same six privileges as AccessPrivilege, listing eight
        /// property descriptors in attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "ArpIfStatsMisc", "arpIfStatsMisc", "ifstatsmisc",
                                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                    new string[] {
                                                    "access-connectivity-l3",
                                                    "access-protocol-l3",
                                                    "admin",
                                                    "fabric-protocol-l3",
                                                    "tenant-ext-protocol-l3",
                                                    "tenant-protocol-l3"
                                     },
                                    new AciPropertyMeta[] {
                                                    ClientMsgMeta,
                                                    ClientMsgFailMeta,
                                                    DnMeta,
                                                    IfStatusMsgFailMeta,
                                                    IfTimeoutMsgFailMeta,
                                                    ModTsMeta,
                                                    RnMeta,
                                                    StatusMeta
                                    });

        private string childAction;
        private uint clientMsg;
        private uint clientMsgFail;
        private uint ifStatusMsgFail;
        private uint ifTimeoutMsgFail;
        private string modTs;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string, int> propertyIndex;
    }
}
