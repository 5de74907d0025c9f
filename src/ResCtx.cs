/*
 * Reads and writes a resource context node as XML, named by its oDn property. LoadFromXml fills
 * the private fields from the element's attributes, keeps unknown ones in xtraProperty, and then
 * builds each child element through ClassFactory. WriteXml writes the fields as attributes in full
 * mode and hands its children to childWriteXml. MakeRn builds the relative name from oDn in the
 * same "ctx-[...]" form that Meta declares. The constructors either leave the node unattached or
 * link it to a parent and register it there, optionally setting oDn as well.
 */
using System.Text.RegularExpressions;
using System.Xml;
using System;
namespace Calranex.Aci
{
    public class ResCtx : ManagedObject
    {    
       private string childAction;
       private string lcOwn;
       private string modTs;
       /// <summary>
       /// Set only by the two-argument constructor or by LoadFromXml. Used as the whole bracketed
       /// part of MakeRn.
       /// </summary>
       private string oDn;
       private const uint FLD_MASK0 = 0xFu;
       public  static string[] AccessPrivilege = new string[] { "admin" } ;
       public static readonly AciPropertyMeta  DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// The only property with the Naming access type, matching the single placeholder in Meta's
       /// naming form.
       /// </summary>
       public static readonly AciPropertyMeta  ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// "ctx-{[ODn]}" matches MakeRn's output, with oDn placed inside square brackets.
       /// </summary>
       public static readonly AciMoMeta Meta = new AciMoMeta("ResCtx", "resCtx", "ctx-{[ODn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ODnMeta, RnMeta, StatusMeta });
        protected internal string ChildAction {get {
             return this.childAction; } }
        
        public string LcOwn {get {
             return this.lcOwn; } }
        
        public string ModTs {get {
             return this.modTs; } }
        
        public string ODn {get {
             return this.oDn; } }
        
        public override void MarkDirty() {
             // Sets every bit of FLD_MASK0 together. No per-field marking exists here.
             this.dirtyMask0 = FLD_MASK0; }
        
        public ResCtx() {
            }
        
        /// <summary>
        /// Adds the child to the list only; the child's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             this.child.Add(mo); }
        
        public ResCtx(ManagedObject pMo) {
             this.SetParentManagedObject(pMo);
             pMo.AddManagedObject(this); }
        
        /// <summary>
        /// oDn is assigned after AddManagedObject, so it is still null while the parent registers
        /// this node.
        /// </summary>
        public ResCtx(ManagedObject pMo, string oDn) {
             this.SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
             this.oDn = oDn; }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "resCtx", option); }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
             // Dirty mode skips an unchanged node entirely. For a changed node it writes an
             // element with no attributes plus its children, because each attribute is written
             // only under All.
             if (option == WriteXmlOption.Dirty && IsDirty() == false)             return;
             w.WriteStartElement(localName);
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("childAction", childAction); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("dn", dn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("lcOwn", lcOwn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("modTs", modTs); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("oDn", oDn); }
             if (option == WriteXmlOption.All) {
             // The bracket counting ignores slashes inside [...]. For example, dn
             // "uni/ctx-[uni/tn-a]" gives rn "ctx-[uni/tn-a]". An unbalanced bracket makes the
             // conditional fail at that slash, so the match falls back to an earlier slash outside
             // brackets, or, when there is none, leaves dn unchanged.
             w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)) && (!String.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): rn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("status", status); }
             childWriteXml(w, option);
             w.WriteEndElement(); }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
             // Captured before moving onto attributes, because IsEmptyElement no longer reports on
             // the element once the reader is positioned on an attribute.
             bool IsEmpty = r.IsEmptyElement;
             SetHandle(Acihandle);
             // Attributes arrive in document order, so rn can fall back on dn only if dn was read
             // first.
             while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
                case "childAction":
                 {
                    childAction = r.Value;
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
                case "oDn":
                 {
                    oDn = r.Value;
                }
                break;
                case "rn":
                 {
                    // Applies the same bracket-aware stripping as WriteXml, but only when the
                    // incoming rn value is empty and dn is already set.
                    rn = ((String.IsNullOrEmpty(r.Value))) && (!String.IsNullOrEmpty(dn)) ?(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): r.Value;
                }
                break;
                case "status":
                 {
                    status = r.Value;
                }
                break;
            default:
                 // Unknown attributes are stored with the first letter upper-cased. If Add throws,
                 // the catch overwrites through the indexer, so the last value for a name wins.
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break; } }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
             // A self-closing element has nothing more to read. Continuing would pull in the
             // parent's following nodes.
             if (IsEmpty)             return;
             // Each child is created by ClassFactory from its element name, added, then loaded
             // with the same handle. Non-element nodes are skipped, and the loop ends at this
             // element's end tag.
             while (r.Read()) {
             if (r.NodeType == XmlNodeType.EndElement)
             return;
             if (r.NodeType != XmlNodeType.Element)
             continue;
             AciBase obj = ClassFactory.CreateObject(r.Name);
             
             child.Add(obj);
             obj.LoadFromXml(r,Acihandle); } }
        
        /// <summary>
        /// oDn "uni/tn-a" gives "ctx-[uni/tn-a]". A null oDn gives "ctx-[]", since string.Format
        /// renders null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("ctx-[{0}]", (this.oDn));
         }
        
        /// <summary>
        /// Always returns the literal "None", because string.Format with no arguments returns its
        /// format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
         }
        
    } }
