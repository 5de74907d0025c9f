/*
 * Holds one output-only record of admit and drop counters for a path named by a source node pair
 * and a destination node, and converts it to and from XML. LoadFromXml copies element attributes
 * into private fields, parks unknown or unparsable ones in xtraProperty, then recursively builds
 * child objects through ClassFactory. WriteXml writes the same attributes back, derives rn from dn
 * when rn is empty, and appends the children. MakeRn builds the relative name from the two source
 * ids and the destination id, matching the rn pattern in the static Meta, which also lists the
 * property metadata and the privileges.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Fields are assigned only in LoadFromXml and every public property is get-only, so an
    /// instance gets its values from parsed XML rather than from calling code.
    /// </summary>
    public class DbgSVPCPathTx : ManagedObject {

        /// <summary>
        /// The four admit counters are parsed with XmlConvert.ToUInt64, so a negative, fractional
        /// or non-numeric attribute leaves the field at its previous value and goes into
        /// xtraProperty instead.
        /// </summary>
        private ulong admitB;
        private ulong admitP;
        private ulong admitTotB;
        private ulong admitTotP;

        /// <summary>
        /// Read and written like the other attributes, but exposed only as protected internal and
        /// absent from the property list in Meta.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The drop counters follow the same ToUInt64 parsing as the admit counters, so a bad value
        /// keeps the old number and is stored in xtraProperty.
        /// </summary>
        private ulong dropB;
        private ulong dropP;
        private ulong dropTotB;
        private ulong dropTotP;

        /// <summary>
        /// dstNodeId is part of the relative name built by MakeRn; dstNodeId2 is loaded and written
        /// but never used in the name.
        /// </summary>
        private string dstNodeId;
        private string dstNodeId2;

        /// <summary>
        /// Timestamps are kept as raw strings; loading does not check them against the patterns in
        /// their metadata.
        /// </summary>
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string modTs;

        private string pathDn;

        private string pathType;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a value above 4294967295 overflows, leaves seqNo
        /// unchanged and lands in xtraProperty.
        /// </summary>
        private uint seqNo;

        /// <summary>
        /// Both source ids go into the relative name, in this order, ahead of the destination id.
        /// </summary>
        private string srcNodeId;
        private string srcNodeId2;

        /// <summary>
        /// Four low bits, used by MarkDirty as the whole dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        private static Dictionary<string, int> attributeIndex;
        public DbgSVPCPathTx() {
        }

        /// <summary>
        /// Sets the parent link first and then asks the parent to register this object, so the link
        /// runs both ways once the constructor returns.
        /// </summary>
        public DbgSVPCPathTx(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask rather than OR-ing into it, so any earlier bits in dirtyMask0 are
        /// replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }



        /// <summary>
        /// A counter that never appeared in the loaded XML reads as 0, and a string property in the
        /// same case reads as null.
        /// </summary>
        public ulong AdmitB {
            get {
                return this.admitB;
            }
        }


 

        public ulong AdmitP {
            get {
                return this.admitP;
            }
        }


 

        public ulong AdmitTotB {
            get {
                return this.admitTotB;
            }
        }


 

        public ulong AdmitTotP {
            get {
                return this.admitTotP;
            }
        }


 

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public ulong DropB {
            get {
                return this.dropB;
            }
        }


 

        public ulong DropP {
            get {
                return this.dropP;
            }
        }


 

        public ulong DropTotB {
            get {
                return this.dropTotB;
            }
        }


 

        public ulong DropTotP {
            get {
                return this.dropTotP;
            }
        }


 

        public string DstNodeId {
            get {
                return this.dstNodeId;
            }
        }


 

        public string DstNodeId2 {
            get {
                return this.dstNodeId2;
            }
        }


 

        public string FirstCollTs {
            get {
                return this.firstCollTs;
            }
        }


 

        public string LastCollTs {
            get {
                return this.lastCollTs;
            }
        }


 

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }


 

        public string ModTs {
            get {
                return this.modTs;
            }
        }


 

        public string PathDn {
            get {
                return this.pathDn;
            }
        }


 

        public string PathType {
            get {
                return this.pathType;
            }
        }


 

        public uint SeqNo {
            get {
                return this.seqNo;
            }
        }


 

        public string SrcNodeId {
            get {
                return this.srcNodeId;
            }
        }


 

        public string SrcNodeId2 {
            get {
                return this.srcNodeId2;
            }
        }


        /// <summary>
        /// Appends to the child list with no check for null or duplicates and without setting the
        /// added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

   

        /// <summary>
        /// Supplies this class's element name and delegates to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgSVPCPathTx", option);
        }
        /// <summary>
        /// With Dirty on a clean object nothing is written, not even the children. Every attribute
        /// is guarded by option == All, so any other option writes a bare start tag whose only
        /// content is the children's output under that same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitB",System.Xml.XmlConvert.ToString(this.admitB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitP",System.Xml.XmlConvert.ToString(this.admitP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotB",System.Xml.XmlConvert.ToString(this.admitTotB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTotP",System.Xml.XmlConvert.ToString(this.admitTotP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction",this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // dn and status come from the base class and are written in name order with the
                // class's own fields.
                w.WriteAttributeString("dn",this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropB",System.Xml.XmlConvert.ToString(this.dropB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropP",System.Xml.XmlConvert.ToString(this.dropP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotB",System.Xml.XmlConvert.ToString(this.dropTotB));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTotP",System.Xml.XmlConvert.ToString(this.dropTotP));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId",this.dstNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dstNodeId2",this.dstNodeId2);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("firstCollTs",this.firstCollTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollTs",this.lastCollTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs",this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathDn",this.pathDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pathType",this.pathType);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty and dn is set, rn is derived by deleting the longest prefix of dn
                // that ends in a slash outside square brackets; group d counts open brackets and
                // (?(d)(?!)) blocks a slash while one is open. For dn ac/tn-x the result is tn-x,
                // and for a/b/path-[x/y] it is path-[x/y].
                w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqNo",System.Xml.XmlConvert.ToString(this.seqNo));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId",this.srcNodeId);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("srcNodeId2",this.srcNodeId2);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status",this.status);
            }
            // Children are written after all attributes and before the end tag, so their elements
            // nest inside this one.
            childWriteXml(w,option);
            w.WriteEndElement();
        }




        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read before moving onto the attributes, because on an
            // attribute node XmlReader reports false; the saved value later tells whether child
            // content follows.
            bool c = r.IsEmptyElement;
            // The same handle is passed to each child below, so the whole loaded subtree shares
            // it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so a FormatException or OverflowException from
                // XmlConvert affects only that attribute and the loop goes on with the next one.
                try {
                    switch (r.Name) {
                        case "admitB": 
                            this.admitB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitP": 
                            this.admitP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotB": 
                            this.admitTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitTotP": 
                            this.admitTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "dropB": 
                            this.dropB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropP": 
                            this.dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotB": 
                            this.dropTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropTotP": 
                            this.dropTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dstNodeId": 
                            this.dstNodeId = r.Value;
                            break;
                        case "dstNodeId2": 
                            this.dstNodeId2 = r.Value;
                            break;
                        case "firstCollTs": 
                            this.firstCollTs = r.Value;
                            break;
                        case "lastCollTs": 
                            this.lastCollTs = r.Value;
                            break;
                        case "lcOwn": 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
                        case "pathDn": 
                            this.pathDn = r.Value;
                            break;
                        case "pathType": 
                            this.pathType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; if rn precedes dn, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNo": 
                            this.seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "srcNodeId": 
                            this.srcNodeId = r.Value;
                            break;
                        case "srcNodeId2": 
                            this.srcNodeId2 = r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        default: 
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so a round trip does not lose them.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception error) {
                    // The indexer overwrites instead of throwing, so both a failed numeric parse
                    // and a repeated unknown name whose Add threw end up with the raw text stored,
                    // and the later value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading stops
            // here.
            if (c) return;
            // Read moves off the attributes into the content. The first EndElement met here is
            // this element's own end tag, because the loop relies on each child's LoadFromXml
            // consuming that child's subtree, as this method does for itself.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes at this level are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class to create, and the child is added to the list
                // before it loads, so it stays in the list even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name) ;
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // For srcNodeId 101, srcNodeId2 102 and dstNodeId 201 this gives
            // svpcpathTx-101-102-to-201; null ids format as empty text, giving svpcpathTx---to-.
            return string.Format("svpcpathTx-{0}-{1}-to-{2}",this.srcNodeId,this.srcNodeId2,this.dstNodeId);
        }

        public string MakePDn() {
            // Returns the constant None whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same five privileges as Meta, but as a separate public array; changing it does
        /// not change the array Meta was built with.
        /// </summary>
        public static  string[] AccessPrivilege = {
             	"admin"
            	, "fabric-connectivity-mgmt"
            	, "fabric-connectivity-util"
            	, "fabric-equipment"
            	, "ops"
        	};
        /// <summary>
        /// ReadWrite here is metadata only, since the class has no setters; each counter meta
        /// carries the range string 0-4294967295 while the field type is ulong.
        /// </summary>
        public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB","admitB",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP","admitP",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB","admitTotB",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP","admitTotP",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB","dropB",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP","dropP",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB","dropTotB",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP","dropTotP",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// srcNodeId, srcNodeId2 and dstNodeId are the Naming properties, matching the three
        /// placeholders in Meta's rn pattern, while dstNodeId2 is ReadWrite. Their ranges are
        /// 1-16000 for the first source and the destination and 0-16000 for the second source.
        /// </summary>
        public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId","dstNodeId",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null
            ,new string[] {"defaultValue"}, new string[] { "1-16000"});
        public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2","dstNodeId2",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[] {"defaultValue"}, new string[] { "0-16000"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a T, hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional offset written only with a
        /// plus sign.
        /// </summary>
        public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs","firstCollTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs","lastCollTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// lcOwn is ReadOnly and limited to the listed names.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
            ,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides the timestamp pattern, the value list for ModTs includes never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn","pathDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// pathType takes one of the four listed combinations of node and vpc, or defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType","pathType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo","seqNo",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null
            ,new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId","srcNodeId",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null
            ,new string[] {"defaultValue"}, new string[] { "1-16000"});
        public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2","srcNodeId2",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null
            ,new string[] {"defaultValue"}, new string[] { "0-16000"});
        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas, such as
        /// created,modified, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            ,new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template mirrors MakeRn, the class is OutputOnly, and DbgAcTrailTx is the only
        /// child class named. The property array leaves out ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgSVPCPathTx","dbgSVPCPathTx","svpcpathTx-{srcNodeId}-{srcNodeId2}-to-{dstNodeId}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {
                "DbgAcTrailTx"
                }, new string[] {
                "admin"
                , "fabric-connectivity-mgmt"
                , "fabric-connectivity-util"
                , "fabric-equipment"
                , "ops"
                }, new AciPropertyMeta[] { 
                    AdmitBMeta
                    , AdmitPMeta
                    , AdmitTotBMeta
                    , AdmitTotPMeta
                    , DnMeta
                    , DropBMeta
                    , DropPMeta
                    , DropTotBMeta
                    , DropTotPMeta
                    , DstNodeIdMeta
                    , DstNodeId2Meta
                    , FirstCollTsMeta
                    , LastCollTsMeta
                    , LcOwnMeta
                    , ModTsMeta
                    , PathDnMeta
                    , PathTypeMeta
                    , RnMeta
                    , SeqNoMeta
                    , SrcNodeIdMeta
                    , SrcNodeId2Meta
                    , StatusMeta
                 });
    }
}
