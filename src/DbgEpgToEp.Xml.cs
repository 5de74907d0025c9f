/*
 * Reads and writes a record of admit and drop counters as the attributes of one XML element, keyed
 * by tenant, rule, type, node, source, destination and filter entry. LoadFromXml fills the private
 * fields from attributes and sends unknown names, and values that fail to parse, to xtraProperty.
 * It then builds one child object per nested element through ClassFactory and lets each child load
 * itself. WriteXml emits the same attributes in alphabetical order, then delegates to
 * childWriteXml for the children. MakeRn rebuilds the relative name from the seven naming fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;


namespace Calranex.Aci
{
    public partial class DbgEpgToEp : ManagedObject
    {
        /// <summary>
        /// Admit and drop counters are unsigned 64-bit values parsed with XmlConvert.ToUInt64. An
        /// absent attribute leaves the field at 0. One that fails to parse leaves its previous
        /// value.
        /// </summary>
        private ulong admitRxB;
        private ulong admitRxP;
        private ulong admitTotRxB;
        private ulong admitTotRxP;
        private ulong admitTotTxB;
        private ulong admitTotTxP;
        private ulong admitTxB;
        private ulong admitTxP;
        /// <summary>
        /// String fields keep the attribute text exactly as read, with no format check, and stay
        /// null when the attribute is absent.
        /// </summary>
        private string childAction;
        private string createTs;
        private ulong dropRxB;
        private ulong dropRxP;
        private ulong dropTotRxB;
        private ulong dropTotRxP;
        private ulong dropTotTxB;
        private ulong dropTotTxP;
        private ulong dropTxB;
        private ulong dropTxP;
        private string dst;
        private string filtEnt;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string localNodeId;
        private string modTs;
        /// <summary>
        /// ruleId is parsed as a number while ruleId2 is kept as text.
        /// </summary>
        private ulong ruleId;
        private string ruleId2;
        private string ruleName;
        private string seqNo;
        private string src;
        private string tenantName;
        private string type;

        /// <summary>
        /// Whole-record mask that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (uint)0xF;

        static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Read-only accessors: this class defines no setters, so within it values change only
        /// through LoadFromXml and the src/dst constructor.
        /// </summary>
        public ulong AdmitRxB { get { return admitRxB; } }
        public ulong AdmitRxP { get { return admitRxP; } }
        public ulong AdmitTotRxB { get { return admitTotRxB; } }
        public ulong AdmitTotRxP { get { return admitTotRxP; } }
        public ulong AdmitTotTxB { get { return admitTotTxB; } }
        public ulong AdmitTotTxP { get { return admitTotTxP; } }
        public ulong AdmitTxB { get { return admitTxB; } }
        public ulong AdmitTxP { get { return admitTxP; } }
        /// <summary>
        /// Only derived types and the same assembly can read ChildAction, yet WriteXml still emits
        /// it alongside the public fields.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string CreateTs { get { return createTs; } }
        public ulong DropRxB { get { return dropRxB; } }
        public ulong DropRxP { get { return dropRxP; } }
        public ulong DropTotRxB { get { return dropTotRxB; } }
        public ulong DropTotRxP { get { return dropTotRxP; } }
        public ulong DropTotTxB { get { return dropTotTxB; } }
        public ulong DropTotTxP { get { return dropTotTxP; } }
        public ulong DropTxB { get { return dropTxB; } }
        public ulong DropTxP { get { return dropTxP; } }
        public string Dst { get { return dst; } }
        public string FiltEnt { get { return filtEnt; } }
        public string FirstCollTs { get { return firstCollTs; } }
        public string LastCollTs { get { return lastCollTs; } }
        public string LcOwn { get { return lcOwn; } }
        public string LocalNodeId { get { return localNodeId; } }
        public string ModTs { get { return modTs; } }
        public ulong RuleId { get { return ruleId; } }
        public string RuleId2 { get { return ruleId2; } }
        public string RuleName { get { return ruleName; } }
        public string SeqNo { get { return seqNo; } }
        public string Src { get { return src; } }
        public string TenantName { get { return tenantName; } }
        public string Type { get { return type; } }
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to dbgEpgToEp, the XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dbgEpgToEp", option);
        }

        /// <summary>
        /// localName lets a caller write the same attributes under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty, an object that is not dirty writes nothing at all: no empty element and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, therefore writes only the start tag, the children and the end
            // tag.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRxB", XmlConvert.ToString((ulong)admitRxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRxP", XmlConvert.ToString((ulong)admitRxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotRxB", XmlConvert.ToString((ulong)admitTotRxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotRxP", XmlConvert.ToString((ulong)admitTotRxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotTxB", XmlConvert.ToString((ulong)admitTotTxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTotTxP", XmlConvert.ToString((ulong)admitTotTxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTxB", XmlConvert.ToString((ulong)admitTxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTxP", XmlConvert.ToString((ulong)admitTxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("createTs", createTs);
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are not declared in this class. They are written in their
                // alphabetical place among its own fields.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRxB", XmlConvert.ToString((ulong)dropRxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRxP", XmlConvert.ToString((ulong)dropRxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotRxB", XmlConvert.ToString((ulong)dropTotRxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotRxP", XmlConvert.ToString((ulong)dropTotRxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotTxB", XmlConvert.ToString((ulong)dropTotTxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTotTxP", XmlConvert.ToString((ulong)dropTotTxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTxB", XmlConvert.ToString((ulong)dropTxB));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTxP", XmlConvert.ToString((ulong)dropTxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dst", dst);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("filtEnt", filtEnt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("firstCollTs", firstCollTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollTs", lastCollTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("localNodeId", localNodeId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the written rn is derived from dn. The regex
                // tracks square-bracket depth with a balancing group, greedily matches up to the
                // last slash at depth zero and deletes that prefix. Example: dn uni/tn-a/x-[b/c]
                // gives x-[b/c], because the slash inside the brackets is at depth one. A dn with
                // no top-level slash does not match and is written unchanged. The rn field itself
                // is not updated here.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleId", XmlConvert.ToString((ulong)ruleId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleId2", ruleId2);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleName", ruleName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNo", seqNo);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("src", src);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tenantName", tenantName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // Children are written after all attributes, inside this element, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on the element itself. On return it sits on this element's
        /// end tag, or, for an empty element, has not moved past the start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because, once the reader moves onto an attribute, IsEmptyElement
            // reports false. Without this, an empty element would enter the child loop and consume
            // the parent's following nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is parsed, and the same handle is passed down
            // to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively; anything else
                    // falls to the default branch.
                    switch(r.Name)
                    {
                        case "admitRxB":
                            // A value that is not an unsigned integer or exceeds the ulong range,
                            // for example "-1", throws here and is handled by the catch below.
                            admitRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRxP":
                            admitRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxB":
                            admitTotRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotRxP":
                            admitTotRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxB":
                            admitTotTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotTxP":
                            admitTotTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxB":
                            admitTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTxP":
                            admitTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "createTs":
                            createTs = r.Value;
                            break;
                        case "dn":
                            // dn is stored raw. The rn case reads it, so rn's fallback only works
                            // when dn comes before rn in the attribute order.
                            dn = r.Value;
                            break;
                        case "dropRxB":
                            dropRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRxP":
                            dropRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxB":
                            dropTotRxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotRxP":
                            dropTotRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxB":
                            dropTotTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotTxP":
                            dropTotTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxB":
                            dropTxB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTxP":
                            dropTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dst":
                            dst = r.Value;
                            break;
                        case "filtEnt":
                            filtEnt = r.Value;
                            break;
                        case "firstCollTs":
                            firstCollTs = r.Value;
                            break;
                        case "lastCollTs":
                            lastCollTs = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "localNodeId":
                            localNodeId = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after its last
                            // top-level slash, as in WriteXml. If dn has not been read yet, the
                            // empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ruleId":
                            ruleId = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ruleId2":
                            ruleId2 = r.Value;
                            break;
                        case "ruleName":
                            ruleName = r.Value;
                            break;
                        case "seqNo":
                            seqNo = r.Value;
                            break;
                        case "src":
                            src = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tenantName":
                            tenantName = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty under a name with its first
                            // letter upper-cased.
                            xtraProperty.Add (Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception thrown by a case ends up here. The field keeps its earlier
                    // value and the raw text goes into xtraProperty under the same key the default
                    // branch forms. Example: admitRxB="abc" leaves admitRxB unchanged and stores
                    // "abc" under AdmitRxB.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement)
                return;
            while (r.Read())
            {
                // The first end element seen here is this element's own, provided each child's
                // LoadFromXml consumes its subtree through its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child type is chosen from the element name. The child is added to the list
                // before it loads, then reads its own attributes and subtree with the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        public override String MakeRn()
        {
            return String.Format("epgToEp-tn-{0}-r-{1}-{2}-l-{3}-s-[{4}]-d-[{5}]-e-{6}", tenantName, ruleName, type, localNodeId, src, dst, filtEnt);
        }

        /// <summary>
        /// Always returns the literal text None, because String.Format with no arguments and no
        /// placeholders returns the format unchanged.
        /// </summary>
        public String MakePDn() { return String.Format("None"); }
    
    }
}
