/*
 * Reads and writes a read-only resource container node as XML. LoadFromXml copies the current
 * element's attributes into private fields, keeps unknown attributes in xtraProperty, then creates
 * each child element through ClassFactory and lets it load its own subtree. WriteXml writes the
 * fields back as attributes and passes the same option on to childWriteXml for the children. The
 * one-argument constructor links the node to a parent and registers it there. The static metadata
 * fields give each attribute's name, access kind and value pattern, and combine them in Meta.
 */
using System.Text.RegularExpressions;
using System.Xml;
using System;
namespace Calranex.Aci
{
    public class ResCont : ManagedObject
    {    
       private string childAction;
       private string lcOwn;
       private string modTs;
       /// <summary>
       /// MarkDirty copies this whole mask into dirtyMask0 in one step, rather than setting one bit
       /// per field.
       /// </summary>
       private const uint FLD_MASK0 = 0xFu;
       public  static string[] AccessPrivilege = new string[] { "admin" } ;
       public static readonly AciPropertyMeta  DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// Accepts a four-digit year, month 01 to 12, a two-digit day up to 31, 'T', hours 00 to 23,
       /// minutes and seconds, an optional three-digit fraction and an optional offset that starts
       /// with '+'.
       /// </summary>
       public static readonly AciPropertyMeta  ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
         
       public static readonly AciPropertyMeta  RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// Accepts up to three comma-separated entries of created, modified or deleted, such as
       /// "created,modified". Every part is optional, so the empty string also matches.
       /// </summary>
       public static readonly AciPropertyMeta  StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
         
       /// <summary>
       /// The naming form "res" holds no placeholder, and no property in the list has the Naming
       /// access type.
       /// </summary>
       public static readonly AciMoMeta Meta = new AciMoMeta("ResCont", "resCont", "res", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "ResSubj", "ResUSubj" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
        protected internal string ChildAction {get {
             return this.childAction; } }
        
        public string LcOwn {get {
             return this.lcOwn; } }
        
        public string ModTs {get {
             return this.modTs; } }
        
        /// <summary>
        /// Flags every field covered by FLD_MASK0 as changed at once. The class has no per-field
        /// variant.
        /// </summary>
        public override void MarkDirty() {
             this.dirtyMask0 = FLD_MASK0; }
        
        public ResCont() {
            }
        
        /// <summary>
        /// Appends straight to the child list without setting the child's parent link, unlike the
        /// pMo constructor, which sets both.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             this.child.Add(mo); }
        
        /// <summary>
        /// Sets the parent link first and then registers with pMo. A null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public ResCont(ManagedObject pMo) {
             this.SetParentManagedObject(pMo);
             pMo.AddManagedObject(this); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "resCont", option); }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
             // In Dirty mode an unchanged node writes nothing, not even its children. A changed
             // node writes an element with no attributes, because each attribute below is written
             // only under All, and then writes its children.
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
             // When rn is empty, it is rebuilt from dn. The pattern strips everything up to the
             // last slash, so "a/b/res" gives "res".
             w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn)) && (!String.IsNullOrEmpty(dn)) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): rn); }
             if (option == WriteXmlOption.All) {
             w.WriteAttributeString("status", status); }
             // Children go inside this element after its attributes and get the same option.
             childWriteXml(w, option);
             w.WriteEndElement(); }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
             // Read before the attribute loop, because once the reader sits on an attribute
             // IsEmptyElement no longer reports on the element.
             bool IsEmpty = r.IsEmptyElement;
             SetHandle(Acihandle);
             // Attributes are handled in document order, so the rn fallback only sees dn when dn
             // appears earlier in the element.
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
                case "rn":
                 {
                    // With rn empty and dn "uni/res" already read, rn becomes "res". If rn comes
                    // before dn, dn is still empty and rn stays empty.
                    rn = ((String.IsNullOrEmpty(r.Value))) && (!String.IsNullOrEmpty(dn)) ?(Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): r.Value;
                }
                break;
                case "status":
                 {
                    status = r.Value;
                }
                break;
            default:
                 // Unknown names are stored with their first letter upper-cased. If Add throws,
                 // the catch writes the value through the indexer, so a repeated name keeps its
                 // last value.
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break; } }
            catch{ xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }
             // A self-closing element has no children and no end tag, so reading on would consume
             // the parent's content.
             if (IsEmpty)             return;
             // Each child is added to the list before it loads its own subtree. The loop stops at
             // this element's end tag and skips text, whitespace and comments.
             while (r.Read()) {
             if (r.NodeType == XmlNodeType.EndElement)
             return;
             if (r.NodeType != XmlNodeType.Element)
             continue;
             AciBase obj = ClassFactory.CreateObject(r.Name);
             
             child.Add(obj);
             obj.LoadFromXml(r,Acihandle); } }
        
        /// <summary>
        /// string.Format with no arguments returns its format string unchanged, so the result is
        /// always the empty string.
        /// </summary>
        public string MakePDn() {
            return string.Format("");
         }
        
    } }
