/*
 * Reads and writes a resource request context node as XML, named by its ctxType and ctx
 * properties. LoadFromXml copies the element's attributes into private fields and stores
 * unrecognised ones in xtraProperty. It then creates each child element through ClassFactory and
 * lets the child read its own subtree. WriteXml emits the fields as attributes only in full mode
 * and always hands its children to childWriteXml with the same option. MakeRn joins ctxType and
 * ctx into the "reqctx-" form declared in Meta. No setters exist, and the constructors do not take
 * ctx or ctxType, so these fields are filled only by LoadFromXml.
 */
using System.Text.RegularExpressions;
using System.Xml;
using System;
namespace Calranex.Aci
{
    public class ResReqCtx : ManagedObject
    {    
       private string childAction;
       /// <summary>
       /// Together with ctxType this forms the relative name. Only LoadFromXml assigns it.
       /// </summary>
       private string ctx;
       /// <summary>
       /// Held as the raw attribute string, with no numeric parsing in this class.
       /// </summary>
       private string ctxCount;
       private string ctxType;
       private string lcOwn;
       private string modTs;
       private string operSt;
       private const uint FLD_MASK0 = 0xFu;
       public  static string[] AccessPrivilege = new string[] { "admin" } ;
       /// <summary>
       /// One of the two properties with the Naming access type, which are the two values MakeRn
       /// uses.
       /// </summary>
       public static readonly AciPropertyMeta  CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x1, 512, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  CtxCountMeta = new AciPropertyMeta("CtxCount", "ctxCount", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  CtxTypeMeta = new AciPropertyMeta("CtxType", "ctxType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x1, 512, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// Accepts a four-digit year, month 01 to 12, a two-digit day up to 31, 'T', hour 00 to 23,
       /// minutes and seconds, an optional three-digit fraction and an optional '+' offset.
       /// </summary>
       public static readonly AciPropertyMeta  ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// Lists defaultValue, registered and unregistered. LoadFromXml stores whatever string
       /// arrives without checking it against this list.
       /// </summary>
       public static readonly AciPropertyMeta  OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "registered", "unregistered" }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// Matches up to three comma-separated entries of created, modified or deleted, for example
       /// "modified,deleted". Every part is optional, so the empty string also matches.
       /// </summary>
       public static readonly AciPropertyMeta  StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// The naming form "reqctx-{ctxType}-{ctx}" lists the placeholders in the same order that
       /// MakeRn formats them.
       /// </summary>
       public static readonly AciMoMeta Meta = new AciMoMeta("ResReqCtx", "resReqCtx", "reqctx-{ctxType}-{ctx}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "IdentConsumer", "ResCtx" }, new string[] { "admin" }, new AciPropertyMeta[] { CtxMeta, CtxCountMeta, CtxTypeMeta, DnMeta, LcOwnMeta, ModTsMeta, OperStMeta, RnMeta, StatusMeta });
        protected internal string ChildAction {get {
             return this.childAction; } }
        
        public string Ctx {get {
             return this.ctx; } }
        
        public string CtxCount {get {
             return this.ctxCount; } }
        
        public string CtxType {get {
             return this.ctxType; } }
        
        public string LcOwn {get {
             return this.lcOwn; } }
        
        public string ModTs {get {
             return this.modTs; } }
        
        public string OperSt {get {
             return this.operSt; } }
        
        public override void MarkDirty() {
             // Replaces dirtyMask0 with the full FLD_MASK0 rather than adding a single bit.
             this.dirtyMask0 = FLD_MASK0; }
        
        public ResReqCtx() {
            }
        
        public void AddChild(ManagedObject mo) {
             // Adds to the child list only; the child's parent link is not set here.
             this.child.Add(mo); }
        
        /// <summary>
        /// Links to pMo and registers with it. ctx and ctxType stay null, so MakeRn gives
        /// "reqctx--" until they are loaded. A null pMo fails at AddManagedObject.
        /// </summary>
        public ResReqCtx(ManagedObject pMo) {
             this.SetParentManagedObject(pMo);
             pMo.AddManagedObject(this); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "resReqCtx", option); }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
             // Dirty mode returns early for an unchanged node. For a changed node it writes a bare
             // element, because each attribute is written only under All, followed by its
             // children.
             if (option == WriteXmlOption.Dirty && IsDirty() == false)             return;
             w.WriteStartElement(localName);
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("childAction", childAction); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("ctx", ctx); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("ctxCount", ctxCount); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("ctxType", ctxType); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("dn", dn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("lcOwn", lcOwn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("modTs", modTs); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("operSt", operSt); }
             if (option == WriteXmlOption.All) {
             // Bracket-aware: a slash inside [...] is not a cut point. So dn "uni/reqctx-a-[x/y]"
             // gives "reqctx-a-[x/y]", and a dn with no slash outside brackets stays whole.
             w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)) && (!String.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): rn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("status", status); }
             childWriteXml(w, option);
             w.WriteEndElement(); }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
             // Must be read before MoveToNextAttribute, because on an attribute node
             // IsEmptyElement no longer describes the element.
             bool IsEmpty = r.IsEmptyElement;
             SetHandle(Acihandle);
             // Attributes are handled in document order, so the rn fallback depends on dn
             // appearing before rn.
             while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
                case "childAction":
                 {
                    childAction = r.Value;
                }
                break;
                case "ctx":
                 {
                    ctx = r.Value;
                }
                break;
                case "ctxCount":
                 {
                    ctxCount = r.Value;
                }
                break;
                case "ctxType":
                 {
                    ctxType = r.Value;
                }
                break;
                case "dn":
                 {
                    dn = r.Value;
                }
                break;
                case "lcOwn":
                 {
                    lcOwn = r.Value;
                }
                break;
                case "modTs":
                 {
                    modTs = r.Value;
                }
                break;
                case "operSt":
                 {
                    operSt = r.Value;
                }
                break;
                case "rn":
                 {
                    // An empty rn with dn "uni/reqctx-t-c" becomes "reqctx-t-c". A non-empty rn is
                    // kept as given even if it differs from dn.
                    rn = ((String.IsNullOrEmpty(r.Value))) && (!String.IsNullOrEmpty(dn)) ?(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): r.Value;
                }
                break;
                case "status":
                 {
                    status = r.Value;
                }
                break;
            default:
                 // Unrecognised names get their first letter upper-cased. When Add throws, the
                 // catch assigns through the indexer instead, so duplicates keep the last value.
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break; } }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
             // A self-closing element has no content or end tag. Reading on would consume the
             // parent's nodes.
             if (IsEmpty)             return;
             // Returns at the first end tag met at this level. Each child is expected to consume
             // its own subtree inside its LoadFromXml, and non-element nodes are skipped.
             while (r.Read()) {
             if (r.NodeType == XmlNodeType.EndElement)
             return;
             if (r.NodeType != XmlNodeType.Element)
             continue;
             // Created from the element name and added to the list before it loads, using the same
             // handle as this node.
             AciBase obj = ClassFactory.CreateObject(r.Name);
             
             child.Add(obj);
             obj.LoadFromXml(r,Acihandle); } }
        
        /// <summary>
        /// ctxType "t" and ctx "c" give "reqctx-t-c". Null values are formatted as empty strings,
        /// so both null gives "reqctx--".
        /// </summary>
        public override string MakeRn() {
            return string.Format("reqctx-{0}-{1}", (this.ctxType), (this.ctx));
         }
        
        /// <summary>
        /// string.Format with no arguments returns the literal "None" unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
         }
        
    } }
