/*
 * Holds a container record, named by a string name and a numeric txId, that is read from and
 * written to XML. LoadFromXml fills the private fields from attributes, parsing txId as a ulong
 * and diverting unknown or unparsable attributes to xtraProperty, then builds nested children
 * through ClassFactory. WriteXml writes attributes only for WriteXmlOption.All and passes the
 * option on to the children. MakeRn joins the two naming values into rcont-name-txId.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
    /// <summary>
    /// With getters only and no naming constructor, name and txId, and so MakeRn's output, can only
    /// come from LoadFromXml in this class.
    /// </summary>
    public class RelnRelTaskCont : ManagedObject {
        #region Constructors
        public RelnRelTaskCont():
            base(){
        }
        //Constructor for Ancestor class
        public RelnRelTaskCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Functions
        /// <summary>
        /// Marks the whole object dirty by storing FLD_MASK0 (0xF) in dirtyMask0; WriteXml's Dirty
        /// option checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        public static string[] AccessPrivilege = new string[]{"admin"};
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ulong txId;
        #region Properties
        protected internal string ChildAction { get { return this.childAction; }}
        public string LcOwn { get { return this.lcOwn; }}
        public string ModTs { get { return this.modTs; }}
        public string Name { get { return this.name; }}
        public ulong TxId { get { return this.txId; }}
        #endregion
        #region Methods
        /// <summary>
        /// Casting to AciBase throws if mo is another kind of ManagedObject; no parent link is set.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"relnRelTaskCont", option);
        }
        /// <summary>
        /// Under Dirty, an object with IsDirty false writes nothing; only All writes attributes, so
        /// Dirty output is the bare element plus children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction",this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn",this.dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn",this.lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs",this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name",this.name);
            // With rn empty and dn set, rn becomes the text after dn's last slash outside
            // brackets, e.g. uni/x/rcont-t1-42 gives rcont-t1-42.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status",this.status);
            // XmlConvert.ToString writes txId as plain digits, which XmlConvert.ToUInt64 in
            // LoadFromXml reads back unchanged.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("txId",System.Xml.XmlConvert.ToString(this.txId));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, since IsEmptyElement is false once the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()){
                try {
                    switch(r.Name){
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "name" :
                            this.name = r.Value;
                            break;
                        case "rn" :
                            // dn must come before rn among the attributes for the empty-rn
                            // fallback to apply; otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "txId" :
                            // Text that is negative, above 18446744073709551615 or not digits
                            // makes ToUInt64 throw; the catch then keeps the text in xtraProperty
                            // and txId is left as it was.
                            this.txId = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unmapped attributes go to xtraProperty under the
                            // Utils.FirstCharUpper form of their name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception e) {
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing tag has no content to read.
            if(isEmptyElement) return;
            // Stops at this element's own end tag; each child element is created by name, added to
            // child, then loaded with the same handle.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle );
            }
        }
        //This method can generate RN for classes with 1 RN,Ignores intermediate containment details
        public override string MakeRn(){
            // Example: name t1 and txId 42 give rcont-t1-42; txId.ToString writes a ulong as plain
            // digits.
            return string.Format(     @"rcont-{0}-{1}",    name,    txId.ToString());
        }
        public string MakePDn(){
            // Returns the literal text None, not null or an empty string.
            return string.Format(     @"None");
        }
        #endregion
        #region Meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// NameMeta's pattern allows 1 to 16 letters, digits, dashes, dots, colons and underscores;
        /// with TxIdMeta it is one of the two Naming descriptors, matching the two values in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Class descriptor: element relnRelTaskCont, rn template rcont-{name}-{txId}, OutputOnly
        /// access, privilege admin; its first string array names four classes, and the property
        /// list holds seven descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnRelTaskCont", "relnRelTaskCont", "rcont-{name}-{txId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultInst", "RelnRelnInst", "RelnTaskRefDn", "RelnTcPolInst"}, new string[]{"admin"},
        new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TxIdMeta });
        static Dictionary<string, int> propertyIndex;
    }
}
