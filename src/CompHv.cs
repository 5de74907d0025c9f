/*
 * Holds one managed object's attribute values and child objects, and moves them to and from XML.
 * LoadFromXml reads the current element's attributes into private fields, keeps unknown or
 * unparsable ones in xtraProperty, then builds one child per nested element through ClassFactory
 * and lets each child load itself. WriteXml writes the fields back as attributes in a fixed order,
 * then the children, under one element. The static metadata lists each property, the child class
 * names, the privileges and the "hv-{oid}" naming pattern that MakeRn follows. Parent and child
 * links are set by the parent-taking constructor, AddChild or loading.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CompHv : ManagedObject {
        private string childAction;
        private uint countUplink;
        private string descr;
        private string guid;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string oid;
        private string state;
        private string type;
        private const uint FLD_MASK0 = 15u;
        public CompHv(){
        }
        public CompHv(ManagedObject pMo){
            // The parent is recorded first and this object is then registered in the parent's
            // collection, so after construction the link exists in both directions.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject((ManagedObject) this);
        }
        public override void MarkDirty(){
            // The mask is assigned, not OR-ed, so any bits already in dirtyMask0 are replaced by
            // FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Unlike the other getters this one is protected internal, so code outside the assembly
        /// cannot read childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// None of these properties has a setter; within this class the backing fields change only
        /// in LoadFromXml.
        /// </summary>
        public uint CountUplink {
            get {
                return countUplink;
            }
        }
        public string Descr {
            get {
                return descr;
            }
        }
        public string Guid {
            get {
                return guid;
            }
        }
        public ulong Id {
            get {
                return id;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public string Oid {
            get {
                return oid;
            }
        }
        public string State {
            get {
                return state;
            }
        }
        public string Type {
            get {
                return type;
            }
        }
        /// <summary>
        /// This public, writable array holds the same privileges passed to Meta below, but it is a
        /// separate array, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","vmm-connectivity"};
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type; the
        /// attribute names match the ones LoadFromXml and WriteXml handle.
        /// </summary>
        public static readonly AciPropertyMeta CountUplinkMeta = new AciPropertyMeta("CountUplink","countUplink",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid","guid",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,128,"[a-zA-Z0-9_.:-]+", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Oid is the only property marked Naming, which matches the "hv-{oid}" pattern in Meta and
        /// the string MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid","oid",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,1,512,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"connected","defaultValue","disconnected","maintenance","noresponse","poweredOff","poweredOn","standBy","suspended","unknown"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type","type",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","hv","phys","unknown","virt"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The class meta repeats the element name "compHv" used by WriteXml, lists the child class
        /// names and the privileges, and ends with the property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHv","compHv","hv-{oid}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{"CompHostStats15min","CompHostStats1d","CompHostStats1h","CompHostStats1mo","CompHostStats1qtr","CompHostStats1w","CompHostStats1year","CompHostStatsHist15min","CompHostStatsHist1d","CompHostStatsHist1h","CompHostStatsHist1mo","CompHostStatsHist1qtr","CompHostStatsHist1w","CompHostStatsHist1year","CompHpNic","CompMgmtNic","CompRcvdBytes15min","CompRcvdBytes1d","CompRcvdBytes1h","CompRcvdBytes1mo","CompRcvdBytes1qtr","CompRcvdBytes1w","CompRcvdBytes1year","CompRcvdBytesHist15min","CompRcvdBytesHist1d","CompRcvdBytesHist1h","CompRcvdBytesHist1mo","CompRcvdBytesHist1qtr","CompRcvdBytesHist1w","CompRcvdBytesHist1year","CompRcvdErrPkts15min","CompRcvdErrPkts1d","CompRcvdErrPkts1h","CompRcvdErrPkts1mo","CompRcvdErrPkts1qtr","CompRcvdErrPkts1w","CompRcvdErrPkts1year","CompRcvdErrPktsHist15min","CompRcvdErrPktsHist1d","CompRcvdErrPktsHist1h","CompRcvdErrPktsHist1mo","CompRcvdErrPktsHist1qtr","CompRcvdErrPktsHist1w","CompRcvdErrPktsHist1year","CompRcvdPkts15min","CompRcvdPkts1d","CompRcvdPkts1h","CompRcvdPkts1mo","CompRcvdPkts1qtr","CompRcvdPkts1w","CompRcvdPkts1year","CompRcvdPktsHist15min","CompRcvdPktsHist1d","CompRcvdPktsHist1h","CompRcvdPktsHist1mo","CompRcvdPktsHist1qtr","CompRcvdPktsHist1w","CompRcvdPktsHist1year","CompRsPhys","CompRtHv","CompRtHyper","CompTrnsmtdBytes15min","CompTrnsmtdBytes1d","CompTrnsmtdBytes1h","CompTrnsmtdBytes1mo","CompTrnsmtdBytes1qtr","CompTrnsmtdBytes1w","CompTrnsmtdBytes1year","CompTrnsmtdBytesHist15min","CompTrnsmtdBytesHist1d","CompTrnsmtdBytesHist1h","CompTrnsmtdBytesHist1mo","CompTrnsmtdBytesHist1qtr","CompTrnsmtdBytesHist1w","CompTrnsmtdBytesHist1year","CompTrnsmtdErrPkts15min","CompTrnsmtdErrPkts1d","CompTrnsmtdErrPkts1h","CompTrnsmtdErrPkts1mo","CompTrnsmtdErrPkts1qtr","CompTrnsmtdErrPkts1w","CompTrnsmtdErrPkts1year","CompTrnsmtdErrPktsHist15min","CompTrnsmtdErrPktsHist1d","CompTrnsmtdErrPktsHist1h","CompTrnsmtdErrPktsHist1mo","CompTrnsmtdErrPktsHist1qtr","CompTrnsmtdErrPktsHist1w","CompTrnsmtdErrPktsHist1year","CompTrnsmtdPkts15min","CompTrnsmtdPkts1d","CompTrnsmtdPkts1h","CompTrnsmtdPkts1mo","CompTrnsmtdPkts1qtr","CompTrnsmtdPkts1w","CompTrnsmtdPkts1year","CompTrnsmtdPktsHist15min","CompTrnsmtdPktsHist1d","CompTrnsmtdPktsHist1h","CompTrnsmtdPktsHist1mo","CompTrnsmtdPktsHist1qtr","CompTrnsmtdPktsHist1w","CompTrnsmtdPktsHist1year","FaultCounts","FaultInst","HealthInst","HvsAdj","HvsVNode"},new string[]{"admin","vmm-connectivity"},new AciPropertyMeta[]{CountUplinkMeta, DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OidMeta, RnMeta, StateMeta, StatusMeta, TypeMeta});
        public void AddChild(ManagedObject mo){
            // The argument is cast to AciBase before it is added, so a ManagedObject that is not
            // an AciBase throws InvalidCastException here.
            child.Add((AciBase) mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            // Uses "compHv" as the element name; the overload below lets a caller choose another
            // one.
            WriteXml(w,"compHv",option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // With the Dirty option a clean object writes nothing at all, not even its children.
            if((option==WriteXmlOption.Dirty)&&(!IsDirty()))
            return;
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so any other option that gets
            // past the dirty check writes a bare element that holds only the children.
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("childAction",childAction);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("countUplink",XmlConvert.ToString(countUplink));
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("descr",descr);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("dn",dn);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("guid",guid);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("id",XmlConvert.ToString(id));
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("lcOwn",lcOwn);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("modTs",modTs);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("monPolDn",monPolDn);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("name",name);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("oid",oid);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("rn",((String.IsNullOrEmpty(rn))&&(!String.IsNullOrEmpty(dn)))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("state",state);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("status",status);
            if(option==WriteXmlOption.All)
            w.WriteAttributeString("type",type);
            // Children are written inside this element, after its attributes, using the same
            // option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool empty=r.IsEmptyElement;
            // The same handle is passed to every child in the loop below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try {
                // Known attribute names fill their field; any other name is kept in xtraProperty
                // under the key Utils.FirstCharUpper gives for it.
                switch (r.Name){
                    case "childAction":
                        childAction=r.Value;
                        break;
                    case "countUplink":
                        // A value such as "abc" or "4294967296" makes XmlConvert throw; the catch
                        // below then keeps the raw text and countUplink keeps its previous value.
                        countUplink=XmlConvert.ToUInt32(r.Value);
                        break;
                    case "descr":
                        descr=r.Value;
                        break;
                    case "dn":
                        dn=r.Value;
                        break;
                    case "guid":
                        guid=r.Value;
                        break;
                    case "id":
                        // Parsed as a 64-bit unsigned value; a failed parse goes to the catch like
                        // countUplink.
                        id=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lcOwn":
                        lcOwn=r.Value;
                        break;
                    case "modTs":
                        modTs=r.Value;
                        break;
                    case "monPolDn":
                        monPolDn=r.Value;
                        break;
                    case "name":
                        name=r.Value;
                        break;
                    case "oid":
                        oid=r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn only works if dn was read earlier in the attribute
                        // order; if rn comes first or dn is absent, an empty rn stays empty.
                        rn=((String.IsNullOrEmpty(r.Value))&&(!String.IsNullOrEmpty(dn)))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                        break;
                    case "state":
                        state=r.Value;
                        break;
                    case "status":
                        status=r.Value;
                        break;
                    case "type":
                        type=r.Value;
                        break;
                    default:
                        // Add is used here, while the catch uses the indexer, which stores the
                        // value under the key even when Add threw.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Any exception from the switch lands here, so a bad attribute never stops the
                    // remaining attributes from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag, so reading on would consume
            // nodes that belong to the parent.
            if(empty)
            return;
            // The loop assumes each child's LoadFromXml leaves the reader on that child's end tag,
            // so the first EndElement met here closes this object; text, whitespace and comment
            // nodes are skipped.
            while(r.Read()){
            if(r.NodeType==XmlNodeType.EndElement)
            break;
            if(r.NodeType!=XmlNodeType.Element)
            continue;
            // The element name picks the class through ClassFactory, and the result is added
            // before it loads, so the child is in the collection even if its loading throws.
            var child1=(AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(child1) ;
            child1.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn(){
            // A null or empty oid gives "hv-"; oid "42" gives "hv-42".
            return $"hv-{oid}";
        }
        public string MakePDn(){
            // Returns the same literal text for every object, whatever its dn or fields hold.
            return $"None";
        }
    }
}
