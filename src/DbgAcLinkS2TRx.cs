namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Read-only record of admission counters for one link, named by its source and destination
    /// slot and port. It is filled from XML rather than through setters, so every public property
    /// has only a getter.
    /// </summary>
    public class DbgAcLinkS2TRx:ManagedObject {

        ulong admitB;
        ulong admitP;
        ulong admitTotB;
        ulong admitTotP;
        string childAction;
        ulong dropB;
        ulong dropP;
        ulong dropTotB;
        ulong dropTotP;
        string dstNodeId;
        string dstNodeId2;
        string dstPortId;
        string dstSlotId;
        string firstCollTs;
        string lastCollTs;
        string lcOwn;
        string modTs;
        string pathDn;
        string pathType;
        uint seqNo;
        string srcNodeId;
        string srcNodeId2;
        string srcPortId;
        string srcSlotId;
        private const uint FLD_MASK0 = 0x0FU;
        static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// This list must match the privileges given to Meta below, since both describe who may
        /// read this class.
        /// </summary>
        public static String[] AccessPrivilege = new String[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"};

        public DbgAcLinkS2TRx() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first and the parent then lists this object as a
        /// child. pMo must not be null.
        /// </summary>
        public DbgAcLinkS2TRx(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all the properties in this managed object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Marks every field covered by FLD_MASK0 as dirty. WriteXml with the Dirty option
            // checks IsDirty, which reads this mask.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get method for the admitB
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures traffic of end-to-end flows that are admitted by APIC bandwidth subscription. End-to-end flows are derived from the outgoing traffic rate of previous time interval and the failure rate of the following time interval. Traffic over locally sourced and destined flows will not be accounted in the table.
        /// </summary>
        public  ulong AdmitB
        {
            get { return admitB; }
        }
        
        /// <summary>
        /// Get method for the admitP
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures the packets of end-to-end flows that are admitted by APIC bandwidth subscription. End-to-end flows are derived from the outgoing traffic rate of previous time interval and the failure rate of the following time interval. Traffic over locally sourced and destined flows will not be accounted in the table.
        /// </summary>
        public  ulong AdmitP
        {
            get { return admitP; }
        }
        
        /// <summary>
        /// Get method for the admitTotB
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures traffic that are admitted by APIC bandwidth subscription. This attribute accounts for locally sourced and destined flows as well.
        /// </summary>
        public  ulong AdmitTotB
        {
            get { return admitTotB; }
        }
        
        /// <summary>
        /// Get method for the admitTotP
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures packets flows that are admitted by APIC bandwidth subscription. This attribute accounts for locally sourced and destined flows as well.
        /// </summary>
        public  ulong AdmitTotP
        {
            get { return admitTotP; }
        }
        
        /// <summary>
        /// Get method for the childAction
        /// The closure property can only include the target's children for the specified relation.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        /// <summary>
        /// Get method for the dropB
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures traffic of end-to-end flows that are dropped by APIC bandwidth subscription. End-to-end flows are derived from the outgoing traffic rate of previous time interval and the failure rate of the following time interval. Traffic over locally sourced and destined flows will not be accounted in the table.
        /// </summary>
        public  ulong DropB
        {
            get { return dropB; }
        }
        
        /// <summary>
        /// Get method for the dropP
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures the packets of end-to-end flows that are dropped by APIC bandwidth subscription. End-to-end flows are derived from the outgoing traffic rate of previous time interval and the failure rate of the following time interval. Traffic over locally sourced and destined flows will not be accounted in the table.
        /// </summary>
        public  ulong DropP
        {
            get { return dropP; }
        }
        
        /// <summary>
        /// Get method for the dropTotB
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures traffic that is dropped by APIC bandwidth subscription. This attribute accounts for locally sourced and destined flows as well.
        /// </summary>
        public  ulong DropTotB
        {
            get { return dropTotB; }
        }
        
        /// <summary>
        /// Get method for the dropTotP
        /// Deprecated: This is a cumulative, ever increasing counter whose rate of change measures packets flows that are dropped by APIC bandwidth subscription. This attribute accounts for locally sourced and destined flows as well.
        /// </summary>
        public  ulong DropTotP
        {
            get { return dropTotP; }
        }
        
        /// <summary>
        /// Get method for the dstNodeId
        /// Destination node id
        /// </summary>
        public  string DstNodeId
        {
            get { return dstNodeId; }
        }
        
        /// <summary>
        /// Get method for the dstNodeId2
        /// Destination node id2
        /// </summary>
        public  string DstNodeId2
        {
            get { return dstNodeId2; }
        }
        
        /// <summary>
        /// Get method for the dstPortId
        /// Destination port id
        /// </summary>
        public  string DstPortId
        {
            get { return dstPortId; }
        }
        
        /// <summary>
        /// Get method for the dstSlotId
        /// Destination slot id
        /// </summary>
        public  string DstSlotId
        {
            get { return dstSlotId; }
        }
        
        /// <summary>
        /// Get method for the firstCollTs
        /// Deprecated: This is the first time stamp of the time interval over which end to end bandwidth subscription summary data is collected. Data logging (table creation) happens as soon as Controller starts collecting the data.
        /// </summary>
        public  string FirstCollTs
        {
            get { return firstCollTs; }
        }
        
        /// <summary>
        /// Get method for the lastCollTs
        /// Deprecated: This is the last time stamp of the time interval over which end to end bandwidth subscription summary data is collected. Data logging (table creation) happens as soon as Controller starts collecting the data. .
        /// </summary>
        public  string LastCollTs
        {
            get { return lastCollTs; }
        }
        
        /// <summary>
        /// Get method for the lcOwn
        /// Provenance of data, a value of 'local' implies the data is from the local appliance, 'replica' implies the instance is learnt from policy pushed to it, 'resolveOnBehalf' implies the instance is resolved by some external entity onbehalf of the appliance (for eg. cloud is state of the art example for external entity). 
        /// A value of 'implicit' implies some higher level create triggered creation of the instance. A value of 'policy' implies, the instance is explicitly created through configuration request to the MIT.
        /// </summary>
        public  string LcOwn
        {
            get { return lcOwn; }
        }
        
        /// <summary>
        /// Get method for the modTs
        /// Receiving timestamp of the sample.
        /// </summary>
        public  string ModTs
        {
            get { return modTs; }
        }
        
        /// <summary>
        /// Get method for the pathDn
        /// None.
        /// </summary>
        public  string PathDn
        {
            get { return pathDn; }
        }
        
        /// <summary>
        /// Get method for the pathType
        /// Path type
        /// </summary>
        public  string PathType
        {
            get { return pathType; }
        }
        
        /// <summary>
        /// Get method for the seqNo
        /// Sequence number
        /// </summary>
        public  uint SeqNo
        {
            get { return seqNo; }
        }
        
        /// <summary>
        /// Get method for the srcNodeId
        /// Source node id
        /// </summary>
        public  string SrcNodeId
        {
            get { return srcNodeId; }
        }
        
        /// <summary>
        /// Get method for the srcNodeId2
        /// Source node id2
        /// </summary>
        public  string SrcNodeId2
        {
            get { return srcNodeId2; }
        }
        
        /// <summary>
        /// Get method for the srcPortId
        /// Source port id
        /// </summary>
        public  string SrcPortId
        {
            get { return srcPortId; }
        }
        
        /// <summary>
        /// Get method for the srcSlotId
        /// Source slot id
        /// </summary>
        public  string SrcSlotId
        {
            get { return srcSlotId; }
        }
        
        /// <summary>
        /// Adds a child ManagedObject to the DbgAcLinkS2TRx object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only AciBase objects can be stored. Any other ManagedObject fails the cast here.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes the XML for this managed object.
        /// </summary>
        /// <param name="w">The XmlWriter object that contains the output.</param>
        /// <param name="option">The target properties for the XML. The default is WriteXmlOption.All.</param>
        public override void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All) {
            // The element name must match the name used in Meta and the one ClassFactory resolves
            // on load, or written XML will not read back as this class.
            WriteXml(w, "dbgAcLinkS2TRx", option);
        }
        
        /// <summary>
        /// Writes the XML for this managed object.
        /// </summary>
        /// <param name="w">The XmlWriter object that contains the output.</param>
        /// <param name="option">The target properties for the XML.</param>
        /// <param name="localName">The name of the local element for the managed object.</param>
        public override void WriteXml(XmlWriter w,string localName,  WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. A dirty object written with the
            // Dirty option therefore produces a bare element whose only content is its children.
            // Writing null values through WriteAttributeString is left to the XmlWriter.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitB", XmlConvert.ToString(admitB));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitP", XmlConvert.ToString(admitP));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotB", XmlConvert.ToString(admitTotB));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotP", XmlConvert.ToString(admitTotP));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropB", XmlConvert.ToString(dropB));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropP", XmlConvert.ToString(dropP));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotB", XmlConvert.ToString(dropTotB));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotP", XmlConvert.ToString(dropTotP));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId", dstNodeId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId2", dstNodeId2);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstPortId", dstPortId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstSlotId", dstSlotId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("firstCollTs", firstCollTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollTs", lastCollTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathDn", pathDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathType", pathType);
            }
            
            if (option == WriteXmlOption.All) {
                // An object loaded with an empty rn but a known dn still writes a usable rn:
                // everything up to and including the last '/' of dn is stripped. When both are
                // empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo", XmlConvert.ToString(seqNo));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId", srcNodeId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId2", srcNodeId2);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcPortId", srcPortId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcSlotId", srcSlotId);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children must be written after every attribute. XmlWriter refuses to add attributes
            // once element content has started.
            this.childWriteXml(w , option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the DbgAcLinkS2TRx object from the XML.
        /// </summary>
        /// <param name="r">The XmlReader object that contains the XML for the object to be read.</param>
        /// <param name="Acihandle">The administrative rights of the XML instance.</param>
        public override void LoadFromXml(XmlReader r , AciHandle Acihandle = null) {
            // An empty element has no children to read.
            bool preloadWithPresent = r.IsEmptyElement;
            // Set the handle before any child is created, since children receive the same handle.
            this.SetHandle(Acihandle);
            
            // To parse Attributes
            while (r.MoveToNextAttribute()) {
                 try {
                    switch (r.Name) {
                        case "admitB":
                            // XmlConvert.ToUInt64 throws on a negative, empty or non-numeric
                            // value, or one above 18446744073709551615. Any of these reaches the
                            // catch below.
                            admitB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitP":
                            admitP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotB":
                            admitTotB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotP":
                            admitTotP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropB":
                            dropB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropP":
                            dropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotB":
                            dropTotB = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotP":
                            dropTotP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dstNodeId":
                            dstNodeId = r.Value;
                            break;
                        case "dstNodeId2":
                            dstNodeId2 = r.Value;
                            break;
                        case "dstPortId":
                            dstPortId = r.Value;
                            break;
                        case "dstSlotId":
                            dstSlotId = r.Value;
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
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pathDn":
                            pathDn = r.Value;
                            break;
                        case "pathType":
                            pathType = r.Value;
                            break;
                        case "rn":
                            // When the rn attribute is empty but dn was already read, rn becomes
                            // the last path segment of dn. For example, dn
                            // "a/b/linkS2TRx-1-2-to-3-4" gives rn "linkS2TRx-1-2-to-3-4". This
                            // works only if dn comes before rn in the attribute order, since
                            // attributes are read one at a time.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNo":
                            // seqNo is 32-bit, so a value above 4294967295 fails here and goes to
                            // xtraProperty.
                            seqNo = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "srcNodeId":
                            srcNodeId = r.Value;
                            break;
                        case "srcNodeId2":
                            srcNodeId2 = r.Value;
                            break;
                        case "srcPortId":
                            srcPortId = r.Value;
                            break;
                        case "srcSlotId":
                            srcSlotId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, so newer server
                            // attributes survive a load. Their names are stored with the first
                            // letter uppercased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception) {
                    // A value that fails to parse, such as a non-numeric counter, goes into
                    // xtraProperty under the capitalised name instead of aborting the load. The
                    // field keeps whatever it held before. Adding the same name twice to
                    // xtraProperty is left to that collection's own rules.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no body. Reading on from here would consume the parent's
            // following nodes, so the load stops after the attributes.
            if (preloadWithPresent) return;
            // Each child element is built by name through ClassFactory and loads itself
            // recursively with the same handle. A child consumes its own subtree, so this loop
            // only sees direct children and stops at this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The cast assumes every class the factory returns derives from AciBase.
                var x = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(x);
                x.LoadFromXml(r , Acihandle);
            }
        }

        /// <summary>
        /// Creates a RN (Relative Name) for this class, using the required properties.
        /// </summary>
        public override string MakeRn() {
            // The relative name is built from the four naming properties in
            // source-then-destination order. For example, slots and ports 1, 2, 3 and 4 give
            // "linkS2TRx-1-2-to-3-4". The pattern must stay in step with the rn template in Meta.
            // Null ids produce empty segments, such as "linkS2TRx---to--".
            return $"linkS2TRx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}";
        }
        
        public string MakePDn() {
            return $"None";
        }
        
        public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// dn and rn are limited to 256 characters. This limit applies when validation checks the
        /// value, not when LoadFromXml reads it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// The node id ranges are kept as text, because the id fields are strings and are not
        /// parsed here. DstNodeId starts at 1, while DstNodeId2 also allows 0.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
         
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
         
        /// <summary>
        /// Naming properties form the rn. Changing their set or order means changing MakeRn and the
        /// Meta template as well.
        /// </summary>
        public static readonly AciPropertyMeta DstPortIdMeta = new AciPropertyMeta("DstPortId", "dstPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"});
         
        public static readonly AciPropertyMeta DstSlotIdMeta = new AciPropertyMeta("DstSlotId", "dstSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"});
         
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// Besides a timestamp matching the pattern, modTs may hold the listed names "defaultValue"
        /// or "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
         
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"});
         
        public static readonly AciPropertyMeta SrcPortIdMeta = new AciPropertyMeta("SrcPortId", "srcPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"});
         
        public static readonly AciPropertyMeta SrcSlotIdMeta = new AciPropertyMeta("SrcSlotId", "srcSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"});
         
        /// <summary>
        /// The status pattern allows up to three comma-separated values drawn from created,
        /// modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

         /// <summary>
         /// OutputOnly access matches the getter-only properties. The rn template here must stay
         /// identical to the string MakeRn builds. The property list has no entry for childAction,
         /// so that attribute is written and read but not described to validation.
         /// </summary>
         public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkS2TRx", "dbgAcLinkS2TRx", "linkS2TRx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {AdmitBMeta, AdmitPMeta, AdmitTotBMeta, AdmitTotPMeta, DnMeta, DropBMeta, DropPMeta, DropTotBMeta, DropTotPMeta, DstNodeIdMeta, DstNodeId2Meta, DstPortIdMeta, DstSlotIdMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, ModTsMeta, PathDnMeta, PathTypeMeta, RnMeta, SeqNoMeta, SrcNodeIdMeta, SrcNodeId2Meta, SrcPortIdMeta, SrcSlotIdMeta, StatusMeta});
    }
}
