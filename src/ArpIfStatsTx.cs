/*
 * Holds a read-only snapshot of one interface's transmit counters, together with its dn, rn,
 * modTs, status and childAction strings, and moves that snapshot to and from XML. LoadFromXml
 * fills the private fields from element attributes. It sends unknown or unparsable attributes to
 * xtraProperty and builds nested elements through ClassFactory into the child list. The public
 * properties only read those fields back, and WriteXml emits an arpIfStatsTx element whose
 * attributes are written only for the All option, followed by the nested objects through
 * childWriteXml. MarkDirty, IsDirty and the Dirty option together decide whether anything is
 * written at all, while the static AciPropertyMeta and AciMoMeta fields describe each serialized
 * attribute except childAction, with its XML name, type and access mode.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Dynamic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Interface Statistics Class
    /// </summary>
    public class ArpIfStatsTx : ManagedObject
    {
        /// <summary>
        /// Filled only from the childAction attribute; unlike the other attributes it has no
        /// AciPropertyMeta entry, and its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Kept as the raw attribute text and never parsed into a date; the pattern it is described
        /// by lives in ModTsMeta.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The 28 counters from here through pktSentTunnel stay 0 until an attribute supplies them;
        /// each has a getter, an AciPropertyMeta field, a case in LoadFromXml and an attribute line
        /// in WriteXml, so adding or renaming a counter means changing all four places together.
        /// </summary>
        private UInt32 pktSent;
        private UInt32 pktSentDrop;
        private UInt32 pktSentFailAdjAddFailure;
        private UInt32 pktSentFailBadCtxtId;
        private UInt32 pktSentFailClientEnqFailed;
        private UInt32 pktSentFailCtxtNotCreated;
        private UInt32 pktSentFailImDown;
        private UInt32 pktSentFailInvDstIp;
        private UInt32 pktSentFailInvLocalProxy;
        private UInt32 pktSentFailInvPkt;
        private UInt32 pktSentFailInvProxy;
        private UInt32 pktSentFailInvSrcIp;
        private UInt32 pktSentFailMbufOp;
        private UInt32 pktSentFailNoIfindex;
        private UInt32 pktSentFailNoMac;
        private UInt32 pktSentFailNoSrcIp;
        private UInt32 pktSentFailNoVlanForSvi;
        private UInt32 pktSentFailOwnIp;
        private UInt32 pktSentFailProxyDstNotRchbl;
        private UInt32 pktSentFailUnattachedIp;
        private UInt32 pktSentFailUnsupportedInt;
        private UInt32 pktSentFailVipGroupNotActive;
        private UInt32 pktSentGratReq;
        private UInt32 pktSentReq;
        private UInt32 pktSentReqL2;
        private UInt32 pktSentRsp;
        private UInt32 pktSentRspL2;
        private UInt32 pktSentTunnel;

        /// <summary>
        /// Holds the same six strings, in the same order, as the privilege list passed to Meta at
        /// the end of the class, so a change to one list needs the same change to the other.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


        /// <summary>
        /// Leaves every string null and every counter 0 and attaches to no parent; the fields are
        /// filled later, for example by LoadFromXml.
        /// </summary>
        public ArpIfStatsTx()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions, so pMo must not be null, and pMo already
        /// holds this object before the constructor returns.
        /// </summary>
        public ArpIfStatsTx(ManagedObject pMo)
        {
            // The parent is recorded first, so the object already knows its parent when
            // pMo.AddManagedObject receives it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (0xF, the low four bits) instead of OR-ing it in, so any other bits
        /// set in dirtyMask0 earlier are cleared; the Dirty option of WriteXml then consults
        /// IsDirty.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of these properties has a setter and the backing fields are private, so outside
        /// this class the values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string ModTs { get { return this.modTs; } }
        public UInt32 PktSent { get { return this.pktSent; } }
        public UInt32 PktSentDrop { get { return this.pktSentDrop; } }
        public UInt32 PktSentFailAdjAddFailure { get { return this.pktSentFailAdjAddFailure; } }
        public UInt32 PktSentFailBadCtxtId { get { return this.pktSentFailBadCtxtId; } }
        public UInt32 PktSentFailClientEnqFailed { get { return this.pktSentFailClientEnqFailed; } }
        public UInt32 PktSentFailCtxtNotCreated { get { return this.pktSentFailCtxtNotCreated; } }
        public UInt32 PktSentFailImDown { get { return this.pktSentFailImDown; } }
        public UInt32 PktSentFailInvDstIp { get { return this.pktSentFailInvDstIp; } }
        public UInt32 PktSentFailInvLocalProxy { get { return this.pktSentFailInvLocalProxy; } }
        public UInt32 PktSentFailInvPkt { get { return this.pktSentFailInvPkt; } }
        public UInt32 PktSentFailInvProxy { get { return this.pktSentFailInvProxy; } }
        public UInt32 PktSentFailInvSrcIp { get { return this.pktSentFailInvSrcIp; } }
        public UInt32 PktSentFailMbufOp { get { return this.pktSentFailMbufOp; } }
        public UInt32 PktSentFailNoIfindex { get { return this.pktSentFailNoIfindex; } }
        public UInt32 PktSentFailNoMac { get { return this.pktSentFailNoMac; } }
        public UInt32 PktSentFailNoSrcIp { get { return this.pktSentFailNoSrcIp; } }
        public UInt32 PktSentFailNoVlanForSvi { get { return this.pktSentFailNoVlanForSvi; } }
        public UInt32 PktSentFailOwnIp { get { return this.pktSentFailOwnIp; } }
        public UInt32 PktSentFailProxyDstNotRchbl { get { return this.pktSentFailProxyDstNotRchbl; } }
        public UInt32 PktSentFailUnattachedIp { get { return this.pktSentFailUnattachedIp; } }
        public UInt32 PktSentFailUnsupportedInt { get { return this.pktSentFailUnsupportedInt; } }
        public UInt32 PktSentFailVipGroupNotActive { get { return this.pktSentFailVipGroupNotActive; } }
        public UInt32 PktSentGratReq { get { return this.pktSentGratReq; } }
        public UInt32 PktSentReq { get { return this.pktSentReq; } }
        public UInt32 PktSentReqL2 { get { return this.pktSentReqL2; } }
        public UInt32 PktSentRsp { get { return this.pktSentRsp; } }
        public UInt32 PktSentRspL2 { get { return this.pktSentRspL2; } }
        public UInt32 PktSentTunnel { get { return this.pktSentTunnel; } }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, while a
        /// null argument passes the cast unchanged and is handed to child.Add as null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// 0xF is binary 1111, which sets four flag bits at once when MarkDirty runs.
        /// </summary>
        const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Supplies the fixed element name arpIfStatsTx; callers that need a different tag call the
        /// overload below directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "arpIfStatsTx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written, not even an empty element. With
            // Dirty on a dirty object the element is still written, but each attribute line below
            // tests for All, so only the start tag, the children and the end tag come out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Attributes go out in alphabetical order and must all be written before
            // childWriteXml, because XmlWriter rejects attributes once child content has started.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // XmlConvert.ToString writes the uint as plain invariant decimal, for example
            // 4294967295 as "4294967295", which XmlConvert.ToUInt32 in LoadFromXml reads back
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSent", XmlConvert.ToString(this.pktSent));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentDrop", XmlConvert.ToString(this.pktSentDrop));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailAdjAddFailure", XmlConvert.ToString(this.pktSentFailAdjAddFailure));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailBadCtxtId", XmlConvert.ToString(this.pktSentFailBadCtxtId));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailClientEnqFailed", XmlConvert.ToString(this.pktSentFailClientEnqFailed));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailCtxtNotCreated", XmlConvert.ToString(this.pktSentFailCtxtNotCreated));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailImDown", XmlConvert.ToString(this.pktSentFailImDown));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailInvDstIp", XmlConvert.ToString(this.pktSentFailInvDstIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailInvLocalProxy", XmlConvert.ToString(this.pktSentFailInvLocalProxy));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailInvPkt", XmlConvert.ToString(this.pktSentFailInvPkt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailInvProxy", XmlConvert.ToString(this.pktSentFailInvProxy));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailInvSrcIp", XmlConvert.ToString(this.pktSentFailInvSrcIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailMbufOp", XmlConvert.ToString(this.pktSentFailMbufOp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailNoIfindex", XmlConvert.ToString(this.pktSentFailNoIfindex));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailNoMac", XmlConvert.ToString(this.pktSentFailNoMac));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailNoSrcIp", XmlConvert.ToString(this.pktSentFailNoSrcIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailNoVlanForSvi", XmlConvert.ToString(this.pktSentFailNoVlanForSvi));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailOwnIp", XmlConvert.ToString(this.pktSentFailOwnIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailProxyDstNotRchbl", XmlConvert.ToString(this.pktSentFailProxyDstNotRchbl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailUnattachedIp", XmlConvert.ToString(this.pktSentFailUnattachedIp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailUnsupportedInt", XmlConvert.ToString(this.pktSentFailUnsupportedInt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentFailVipGroupNotActive", XmlConvert.ToString(this.pktSentFailVipGroupNotActive));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentGratReq", XmlConvert.ToString(this.pktSentGratReq));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentReq", XmlConvert.ToString(this.pktSentReq));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentReqL2", XmlConvert.ToString(this.pktSentReqL2));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentRsp", XmlConvert.ToString(this.pktSentRsp));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentRspL2", XmlConvert.ToString(this.pktSentRspL2));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pktSentTunnel", XmlConvert.ToString(this.pktSentTunnel));
            // With no rn but a dn, the regex strips everything up to the last slash that lies
            // outside square brackets, tracking bracket depth with the balancing group d. For
            // example, a dn of "a/b-[x/y]" gives "b-[x/y]", because the slash inside the brackets
            // is passed over.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children are written after every attribute and receive the same option, then
            // WriteEndElement closes the element opened above.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to sit on this object's start element. It reads that element's attributes and
        /// then, unless the element is self-closing, its nested elements up to its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement is only meaningful while
            // the reader is on the element node; once it moves onto an attribute the value is
            // false.
            bool empty = r.IsEmptyElement;
            // A null handle is the default; the same handle is passed to every child created
            // below.
            SetHandle(Acihandle);

            // Attributes are visited in document order, so a value that depends on another
            // attribute sees it only if that one came first.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" : this.childAction = r.Value;break;
                        case "dn" : this.dn = r.Value;break;
                        case "modTs" : this.modTs = r.Value;break;
                        // XmlConvert.ToUInt32 throws on non-numeric, negative or oversized text,
                        // such as "-1" or "4294967296". The catch then leaves this field at its
                        // earlier value, 0 on a new object, and stores the raw text in
                        // xtraProperty.
                        case "pktSent": this.pktSent = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentDrop": this.pktSentDrop = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailAdjAddFailure": this.pktSentFailAdjAddFailure = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailBadCtxtId": this.pktSentFailBadCtxtId = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailClientEnqFailed": this.pktSentFailClientEnqFailed = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailCtxtNotCreated": this.pktSentFailCtxtNotCreated = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailImDown": this.pktSentFailImDown = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailInvDstIp": this.pktSentFailInvDstIp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailInvLocalProxy": this.pktSentFailInvLocalProxy = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailInvPkt": this.pktSentFailInvPkt = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailInvProxy": this.pktSentFailInvProxy = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailInvSrcIp": this.pktSentFailInvSrcIp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailMbufOp": this.pktSentFailMbufOp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailNoIfindex": this.pktSentFailNoIfindex = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailNoMac": this.pktSentFailNoMac = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailNoSrcIp": this.pktSentFailNoSrcIp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailNoVlanForSvi": this.pktSentFailNoVlanForSvi = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailOwnIp": this.pktSentFailOwnIp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailProxyDstNotRchbl": this.pktSentFailProxyDstNotRchbl = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailUnattachedIp": this.pktSentFailUnattachedIp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailUnsupportedInt": this.pktSentFailUnsupportedInt = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentFailVipGroupNotActive": this.pktSentFailVipGroupNotActive = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentGratReq": this.pktSentGratReq = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentReq": this.pktSentReq = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentReqL2": this.pktSentReqL2 = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentRsp": this.pktSentRsp = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentRspL2": this.pktSentRspL2 = XmlConvert.ToUInt32(r.Value); break;
                        case "pktSentTunnel": this.pktSentTunnel = XmlConvert.ToUInt32(r.Value); break;
                        // An empty rn is derived from dn with the same regex WriteXml uses, but
                        // only when the dn attribute appeared earlier in the element; otherwise dn
                        // is still unset and rn keeps the empty value.
                        case "rn" : this.rn = ((String.IsNullOrEmpty(r.Value)) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
                        case "status" : this.status = r.Value;break;
                        // Any other attribute is kept in xtraProperty under the key that
                        // Utils.FirstCharUpper makes from its name. If Add throws, the catch
                        // stores the value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; continue; }
            }

            // A self-closing element has no end tag, so returning here keeps the loop below from
            // reading on into the parent's content.
            if (empty) return;
            while(true)
            {
                // Running out of input ends loading quietly rather than raising an error.
                if (!r.Read()) return;
                // Relies on each child's LoadFromXml leaving the reader at that child's own end,
                // so the first EndElement seen here is this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added before it loads, so if its LoadFromXml throws, the partly
                // loaded child stays in the child list.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The constant matches the rn given to Meta, and it is also what the rn regex yields for a
        /// dn whose last segment is ifstatstx.
        /// </summary>
        public override string MakeRn()
        {
            return "ifstatstx";
        }

        /// <summary>
        /// The format string has no placeholders and the argument array is empty, so the result is
        /// always the literal text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[] { });
        }

        /// <summary>
        /// Every property meta here carries "0-4294967295", the full UInt32 range 0 to 2^32−1.
        /// DnMeta and RnMeta are the only ones that pass 0 and 256 instead of null in the two slots
        /// after the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, an hour
        /// from 00 to 23, minutes and seconds, an optional three-digit fraction and an optional
        /// offset, which it allows only with a plus sign; the extra strings defaultValue and never
        /// travel with it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// This and each counter meta below use type uint, ReadOnly access and no pattern, with a
        /// name pair that matches the property and the XML attribute.
        /// </summary>
        public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentDropMeta = new AciPropertyMeta("PktSentDrop", "pktSentDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailAdjAddFailureMeta = new AciPropertyMeta("PktSentFailAdjAddFailure", "pktSentFailAdjAddFailure", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailBadCtxtIdMeta = new AciPropertyMeta("PktSentFailBadCtxtId", "pktSentFailBadCtxtId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailClientEnqFailedMeta = new AciPropertyMeta("PktSentFailClientEnqFailed", "pktSentFailClientEnqFailed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailCtxtNotCreatedMeta = new AciPropertyMeta("PktSentFailCtxtNotCreated", "pktSentFailCtxtNotCreated", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailImDownMeta = new AciPropertyMeta("PktSentFailImDown", "pktSentFailImDown", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailInvDstIpMeta = new AciPropertyMeta("PktSentFailInvDstIp", "pktSentFailInvDstIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailInvLocalProxyMeta = new AciPropertyMeta("PktSentFailInvLocalProxy", "pktSentFailInvLocalProxy", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailInvPktMeta = new AciPropertyMeta("PktSentFailInvPkt", "pktSentFailInvPkt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailInvProxyMeta = new AciPropertyMeta("PktSentFailInvProxy", "pktSentFailInvProxy", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailInvSrcIpMeta = new AciPropertyMeta("PktSentFailInvSrcIp", "pktSentFailInvSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailMbufOpMeta = new AciPropertyMeta("PktSentFailMbufOp", "pktSentFailMbufOp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailNoIfindexMeta = new AciPropertyMeta("PktSentFailNoIfindex", "pktSentFailNoIfindex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailNoMacMeta = new AciPropertyMeta("PktSentFailNoMac", "pktSentFailNoMac", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailNoSrcIpMeta = new AciPropertyMeta("PktSentFailNoSrcIp", "pktSentFailNoSrcIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailNoVlanForSviMeta = new AciPropertyMeta("PktSentFailNoVlanForSvi", "pktSentFailNoVlanForSvi", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailOwnIpMeta = new AciPropertyMeta("PktSentFailOwnIp", "pktSentFailOwnIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailProxyDstNotRchblMeta = new AciPropertyMeta("PktSentFailProxyDstNotRchbl", "pktSentFailProxyDstNotRchbl", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailUnattachedIpMeta = new AciPropertyMeta("PktSentFailUnattachedIp", "pktSentFailUnattachedIp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailUnsupportedIntMeta = new AciPropertyMeta("PktSentFailUnsupportedInt", "pktSentFailUnsupportedInt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentFailVipGroupNotActiveMeta = new AciPropertyMeta("PktSentFailVipGroupNotActive", "pktSentFailVipGroupNotActive", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentGratReqMeta = new AciPropertyMeta("PktSentGratReq", "pktSentGratReq", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentReqMeta = new AciPropertyMeta("PktSentReq", "pktSentReq", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentReqL2Meta = new AciPropertyMeta("PktSentReqL2", "pktSentReqL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentRspMeta = new AciPropertyMeta("PktSentRsp", "pktSentRsp", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentRspL2Meta = new AciPropertyMeta("PktSentRspL2", "pktSentRspL2", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktSentTunnelMeta = new AciPropertyMeta("PktSentTunnel", "pktSentTunnel", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes rn with the same settings as DnMeta; the value written for it may be derived
        /// from dn as shown in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "created,modified", and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Marks the class OutputOnly with rn ifstatstx and the same privilege list as
        /// AccessPrivilege. Its 32 property metas follow the attribute order of WriteXml: Dn,
        /// ModTs, the 28 counters, Rn and Status, leaving out only childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ArpIfStatsTx", "arpIfStatsTx", "ifstatstx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l3","access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" }, new AciPropertyMeta[] {DnMeta, ModTsMeta, PktSentMeta, PktSentDropMeta, PktSentFailAdjAddFailureMeta, PktSentFailBadCtxtIdMeta, PktSentFailClientEnqFailedMeta, PktSentFailCtxtNotCreatedMeta, PktSentFailImDownMeta, PktSentFailInvDstIpMeta, PktSentFailInvLocalProxyMeta, PktSentFailInvPktMeta, PktSentFailInvProxyMeta, PktSentFailInvSrcIpMeta, PktSentFailMbufOpMeta, PktSentFailNoIfindexMeta, PktSentFailNoMacMeta, PktSentFailNoSrcIpMeta, PktSentFailNoVlanForSviMeta, PktSentFailOwnIpMeta, PktSentFailProxyDstNotRchblMeta, PktSentFailUnattachedIpMeta, PktSentFailUnsupportedIntMeta, PktSentFailVipGroupNotActiveMeta, PktSentGratReqMeta, PktSentReqMeta, PktSentReqL2Meta, PktSentRspMeta, PktSentRspL2Meta, PktSentTunnelMeta, RnMeta, StatusMeta});
    }

}
