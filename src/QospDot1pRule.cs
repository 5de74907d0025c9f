/*
 * Holds one read-only rule object named by its from, to, qosGrp and markDscp values, which is
 * filled from XML attributes and nested child elements and can be written back to XML. LoadFromXml
 * copies each known attribute into a private field and puts unknown or unparsable ones in
 * xtraProperty. It then builds child objects through ClassFactory until it reaches its own closing
 * tag. WriteXml emits every field as an attribute only under WriteXmlOption.All, then passes the
 * children to childWriteXml. MakeRn and the static Meta template build the relative name from the
 * same four naming fields, and MakePDn returns a fixed parent name.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Calranex.Aci
{
    /// <summary>
    /// The class exposes only getters, so once an object is built its field values change only
    /// through LoadFromXml.
    /// </summary>
    public class QospDot1pRule : ManagedObject
    {
        /// <summary>
        /// Every field starts null, qosmCfgState starts at 0, and no parent is attached;
        /// LoadFromXml is what fills such an instance.
        /// </summary>
        public QospDot1pRule()
        {
        }

        /// <summary>
        /// The link is made in both directions: this object first records pMo as its parent, then
        /// pMo adds it to its own collection. A null pMo raises an exception at the
        /// AddManagedObject call, if not before.
        /// </summary>
        public QospDot1pRule(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This replaces whatever dirtyMask0 held with FLD_MASK0 rather than adding bits to the
        /// existing value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal while the other getters are public. Each getter
        /// returns the attribute text exactly as loaded, or null if that attribute never appeared.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string From { get { return from; } }
        public string LcOwn { get { return lcOwn; } }
        public string MarkDscp { get { return markDscp; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string OperSt { get { return operSt; } }
        public string OperStQual { get { return operStQual; } }
        public string QosGrp { get { return qosGrp; } }
        public string QosmCfgFailedBmp { get { return qosmCfgFailedBmp; } }
        public string QosmCfgFailedTs { get { return qosmCfgFailedTs; } }
        /// <summary>
        /// This is the only value that is not a string. It is parsed with XmlConvert.ToByte, so it
        /// stays 0 when the attribute is missing or fails to parse.
        /// </summary>
        public byte QosmCfgState { get { return qosmCfgState; } }
        public string To { get { return to; } }

        /// <summary>
        /// The object is appended to the same child collection that LoadFromXml fills and
        /// childWriteXml writes. Unlike the parent-taking constructor, nothing here records this
        /// object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// The element is written as qospDot1pRule; the overload below lets a caller supply another
        /// element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qospDot1pRule", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing, its children included. A
            // dirty one still writes its element and children but no attributes, because every
            // attribute line below requires WriteXmlOption.All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes are written in alphabetical order with dn ahead of rn, so LoadFromXml,
            // which derives rn from dn, reads dn first. No attribute is skipped because its field
            // is null.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("from", from);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("markDscp", markDscp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operStQual", operStQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("qosGrp", qosGrp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("qosmCfgFailedBmp", qosmCfgFailedBmp);
            if (option == WriteXmlOption.All) w.WriteAttributeString("qosmCfgFailedTs", qosmCfgFailedTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("qosmCfgState", System.Xml.XmlConvert.ToString(qosmCfgState));
            // When rn is empty but dn is set, rn is derived. The regex tracks square brackets with
            // a balancing group and strips everything up to the last slash outside brackets. For
            // example, sys/qosm/dot1p-f-1-t-3-grp-level1-dscp-AF11 gives
            // dot1p-f-1-t-3-grp-level1-dscp-AF11, and a[x/y]/b gives b. A dn with no such slash is
            // written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("to", to);

            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto an attribute,
            // where IsEmptyElement no longer describes the element. The saved value decides below
            // whether any child content follows.
            var inner = r.IsEmptyElement;
            // The same handle is stored here and passed to every child loaded further down.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "from":
                            from = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "markDscp":
                            markDscp = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "operStQual":
                            operStQual = r.Value;
                            break;
                        case "qosGrp":
                            qosGrp = r.Value;
                            break;
                        case "qosmCfgFailedBmp":
                            qosmCfgFailedBmp = r.Value;
                            break;
                        case "qosmCfgFailedTs":
                            qosmCfgFailedTs = r.Value;
                            break;
                        case "qosmCfgState":
                            // XmlConvert.ToByte throws on text that is not a whole number from 0
                            // to 255, such as 300. In that case the catch keeps the raw text in
                            // xtraProperty and this field keeps its earlier value.
                            qosmCfgState = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // This uses the same derivation as WriteXml, but it works only if dn
                            // appeared earlier in the element. Attributes are visited in document
                            // order, so an empty rn that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "to":
                            to = r.Value;
                            break;
                        default:
                            // Any attribute without a case lands here. If Add throws, the catch
                            // below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Both a failed byte parse and a failed Add end up here, under the same key
                    // the default branch would use.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (inner)
            {
                return;
            }

            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and any other non-element nodes are passed over.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The element name chooses the class to create. The child is added to the
                // collection before it loads, and it shares the caller's handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This follows the Meta template: from 1, to 3, qosGrp level1 and markDscp AF11 give
        /// dot1p-f-1-t-3-grp-level1-dscp-AF11. Null fields format as empty text, so a fresh object
        /// gives dot1p-f--t--grp--dscp-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("dot1p-f-{0}-t-{1}-grp-{2}-dscp-{3}", from, to, qosGrp, markDscp);
        }

        /// <summary>
        /// The result is always sys/qosm whatever the fields hold, because the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/qosm");
        }



        /// <summary>
        /// This lists the same two privileges as Meta; the trailing comma adds no extra entry.
        /// </summary>
        public static string[] AccessPrivilege =
        {
        "access-qos",
        "admin",
        
        };


        /// <summary>
        /// descr is read-write, and its pattern allows from 0 to 128 characters drawn from the
        /// listed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// from is a naming property, so it appears in the rn. Besides the words defaultValue and
        /// unspecified, its range is 0-7, unlike the wider range on most other properties here.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "unspecified", }, new string[] { "0-7" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MarkDscpMeta = new AciPropertyMeta("MarkDscp", "markDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// name is read-write and its pattern allows up to 64 letters, digits, hyphens, dots,
        /// colons and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Invalid", "defaultValue", "hwprog-fail", "unspecified", }, new string[] { "0-4294967295" });
        /// <summary>
        /// qosGrp is the third naming field and takes one of the listed group words.
        /// </summary>
        public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"control-plane", "defaultValue", "level1", "level2", "level3", "policy-plane", "span", "unspecified", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta QosmCfgFailedBmpMeta = new AciPropertyMeta("QosmCfgFailedBmp", "qosmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta QosmCfgFailedTsMeta = new AciPropertyMeta("QosmCfgFailedTs", "qosmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is declared with typeof(byte) to match the qosmCfgState field and its
        /// XmlConvert.ToByte parse.
        /// </summary>
        public static readonly AciPropertyMeta QosmCfgStateMeta = new AciPropertyMeta("QosmCfgState", "qosmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// to mirrors FromMeta: it is a naming property with range 0-7.
        /// </summary>
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "unspecified", }, new string[] { "0-7" });

        /// <summary>
        /// The name template here matches MakeRn, and the final array holds all seventeen property
        /// metas declared above, in the same alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QospDot1pRule", "qospDot1pRule", "dot1p-f-{from}-t-{to}-grp-{qosGrp}-dscp-{markDscp}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "QospRtDot1pRuleAtt", }, new string[] { "access-qos", "admin", }, new AciPropertyMeta[] { DescrMeta, DnMeta, FromMeta, LcOwnMeta, MarkDscpMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OperStQualMeta, QosGrpMeta, QosmCfgFailedBmpMeta, QosmCfgFailedTsMeta, QosmCfgStateMeta, RnMeta, StatusMeta, ToMeta, });

        /// <summary>
        /// These are the backing fields for the getters. dn, rn and status are used but not
        /// declared here, so they come from the base class.
        /// </summary>
        private string childAction;
        private string descr;
        private string from;
        private string lcOwn;
        private string markDscp;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operStQual;
        private string qosGrp;
        private string qosmCfgFailedBmp;
        private string qosmCfgFailedTs;
        private byte qosmCfgState;
        private string to;

        /// <summary>
        /// This mask has its low four bits set and is what MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0  = 0x0000000fu;

        private static Dictionary<string, int> attributeIndex;
    }
}
#pragma warning restore 1591
