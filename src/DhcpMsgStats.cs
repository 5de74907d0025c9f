/*
 * Models one object that carries three packet counters and a type, where the type names the
 * object, as a node in a managed-object tree that round-trips through XML. LoadFromXml fills
 * fields from attributes, keeps unknown or unparseable ones in xtraProperty, and recursively
 * builds children through ClassFactory. Type has the only setter: it validates the value and then
 * sets a bit in dirtyMask0. WriteXml with the Dirty option reads those bits to write only the
 * marked attributes. MakeRn turns type into the relative name.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class DhcpMsgStats : ManagedObject
    {
        private string childAction;
        private string modTs;
        private uint pktDrop;
        private uint pktRcvd;
        private uint pktSent;
        private string type;
        /// <summary>
        /// Bit for type; WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra
        /// attributes, and FLD_MASK0 covers all five.
        /// </summary>
        private const uint FLD_MASK0_TYPE = 0x10u;
        private const uint FLD_MASK0 = 0x1Fu;
        private static Dictionary<string, int> KeyPropertys;

        public DhcpMsgStats()
        {
        }

        public DhcpMsgStats(ManagedObject pMo)
        {
            // Records the parent and registers this object with it in one step.
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[]{
        "access-protocol-l3",
        "admin",
        };

        public override void MarkDirty()
        {
            // Sets 0x1F, so the next Dirty write emits dn, rn, status, type and every extra
            // attribute.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string ModTs { get { return modTs; } }

        public uint PktDrop { get { return pktDrop; } }
        public uint PktRcvd { get { return pktRcvd; } }
        public uint PktSent { get { return pktSent; } }

        /// <summary>
        /// Validation runs first and throws ValidationException for a word outside the list,
        /// leaving type and the mask unchanged; null and empty pass, since
        /// RegularExpressionAttribute accepts them. A successful set ORs in 0x10, so after Type =
        /// "offer" a Dirty write carries the type attribute.
        /// </summary>
        [RegularExpression("^(ack|decline|defaultValue|discover|inform|invalid|nak|offer|release|request)$")]
        public string Type { get { return type; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" }); dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "dhcpMsgStats", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object writes nothing; otherwise dn, rn, status, type and the
            // extras are written for any option but Dirty, and under Dirty only when their bit is
            // set, while childAction, modTs and the counters need All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // A counter is skipped when xtraProperty holds its name, which happens when its text
            // failed to parse on load; the extras loop then writes that raw text, so the attribute
            // appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PktDrop")) { w.WriteAttributeString("pktDrop", XmlConvert.ToString(pktDrop)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PktRcvd")) { w.WriteAttributeString("pktRcvd", XmlConvert.ToString(pktRcvd)); }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PktSent")) { w.WriteAttributeString("pktSent", XmlConvert.ToString(pktSent)); }
            // An empty rn becomes the part of dn after its last slash outside square brackets, so
            // uni/x/msgstats-offer gives msgstats-offer.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) { w.WriteAttributeString("type", type); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Names were stored with the first letter raised, so lowering it restores the
                    // attribute name: fooBar, stored as FooBar, is written as fooBar.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before moving onto the attributes, where IsEmptyElement reports false; it
            // decides whether child content follows.
            bool Calranex_Xml_API_IsEmptyElement = r.IsEmptyElement;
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
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pktDrop":
                            // Bad or out-of-range text throws, and the catch keeps it in
                            // xtraProperty as PktDrop, which WriteXml then writes in place of the
                            // field; the next two counters work the same way.
                            pktDrop = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pktRcvd":
                            pktRcvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pktSent":
                            pktSent = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            // Assigned straight to the field, so a loaded type skips the setter's
                            // validation and sets no dirty bit.
                            type = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Catches conversion failures and repeated extra names; the indexer stores the
                    // raw text and overwrites any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (Calranex_Xml_API_IsEmptyElement) { return; }
            // Each child consumes its own subtree, so the first EndElement reached here closes
            // this element; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Type offer gives msgstats-offer; a null type gives msgstats-, since string.Format
            // writes null as empty.
            return string.Format("msgstats-{0}", type);
        }

        public string MakePDn()
        {
            // Returns the literal text None, not a null reference.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta PktDropMeta = new AciPropertyMeta("PktDrop", "pktDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta("PktRcvd", "pktRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string []{ "0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string []{ "0-4294967295"});

        /// <summary>
        /// Type is the only Naming property, and its allowed words match the setter's pattern.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ack","decline","defaultValue","discover","inform","invalid","nak","offer","release","request"}, new string []{ "0-4294967295"});

        /// <summary>
        /// The rn template is built from type, as in MakeRn, and the privilege list repeats
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpMsgStats", "dhcpMsgStats", "msgstats-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "access-protocol-l3","admin"}, new AciPropertyMeta[] {DnMeta,ModTsMeta,PktDropMeta,PktRcvdMeta,PktSentMeta,RnMeta,StatusMeta,TypeMeta});
    } // End of class DhcpMsgStats
} // End of namespace Calranex.Aci
