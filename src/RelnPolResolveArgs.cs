/*
 * Holds a record whose fields are filled from an XML element and can be written back as XML, with
 * a relative name built from its resolverDn. LoadFromXml copies known attributes into private
 * fields, puts unknown or unparsable ones into xtraProperty, then builds one child object per
 * nested element through ClassFactory and loads it with the same handle. WriteXml emits the
 * element, writes attributes only under WriteXmlOption.All, then writes the children through
 * childWriteXml. The static AciPropertyMeta fields and Meta describe the same attributes, and
 * MakeRn and the rn fallback in both XML methods share the polr-[...] naming form.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
    /// <summary>
    /// Fields have getters only, so within this class they are set only by the naming constructor
    /// (resolverDn) and by LoadFromXml.
    /// </summary>
    public class RelnPolResolveArgs : ManagedObject {
        #region Constructors
        public RelnPolResolveArgs():
            base(){
        }
        //Constructor for Ancestor class
        public RelnPolResolveArgs(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //Constructor for class with naming properties
        public RelnPolResolveArgs(ManagedObject pMo, string resolverDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.resolverDn = resolverDn;
        }
        #endregion
        #region Functions
        /// <summary>
        /// Stores FLD_MASK0 (0xF) in dirtyMask0, turning on all four low bits at once rather than
        /// marking single fields.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        public static string[] AccessPrivilege = new string[]{"admin"};
        private string childAction;
        private string contextDn;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string policyRn;
        private uint policyType;
        private string relMetaId;
        private string resolveDefault;
        private string resolverDn;
        private string targetRn;
        #region Properties
        protected internal string ChildAction { get { return this.childAction; }}
        public string ContextDn { get { return this.contextDn; }}
        public string ForceResolve { get { return this.forceResolve; }}
        public string LcOwn { get { return this.lcOwn; }}
        public string ModTs { get { return this.modTs; }}
        public string PolicyRn { get { return this.policyRn; }}
        public uint PolicyType { get { return this.policyType; }}
        public string RelMetaId { get { return this.relMetaId; }}
        public string ResolveDefault { get { return this.resolveDefault; }}
        public string ResolverDn { get { return this.resolverDn; }}
        public string TargetRn { get { return this.targetRn; }}
        #endregion
        #region Methods
        /// <summary>
        /// Throws InvalidCastException if mo is not an AciBase; unlike the constructors, it sets no
        /// parent link and only appends to child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the fixed element name relnPolResolveArgs; the overload below lets a caller write
        /// the same content under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"relnPolResolveArgs", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children; a dirty one writes the
        /// start tag and children but no attributes, because every attribute is gated on All, and
        /// any other option besides All also drops all attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction",this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("contextDn",this.contextDn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn",this.dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve",this.forceResolve);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn",this.lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs",this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("policyRn",this.policyRn);
            // policyType is a uint, so XmlConvert.ToString gives culture-independent text, the
            // same form XmlConvert.ToUInt32 reads back in LoadFromXml.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("policyType",System.Xml.XmlConvert.ToString(this.policyType));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("relMetaId",this.relMetaId);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("resolveDefault",this.resolveDefault);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("resolverDn",this.resolverDn);
            // When rn is empty but dn is set, rn is taken from dn: the regex strips everything up
            // to the last slash outside square brackets, counting bracket depth with a balancing
            // group. Example: dn uni/tn-a/polr-[uni/tn-b] gives polr-[uni/tn-b], since the slash
            // inside the brackets is at depth one. A dn with no such slash is kept whole.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status",this.status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("targetRn",this.targetRn);
            // Children go inside this element, after all attributes and before the end tag, and
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // is false; reading it later would send a self-closing element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // The try around each attribute means one bad attribute costs only its own value, not
            // the rest of the load.
            while(r.MoveToNextAttribute()){
                try {
                    switch(r.Name){
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "contextDn" :
                            this.contextDn = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "forceResolve" :
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "policyRn" :
                            this.policyRn = r.Value;
                            break;
                        case "policyType" :
                            // XmlConvert.ToUInt32 throws on text that is not a whole number from 0
                            // to 4294967295, such as -1 or abc; the catch then stores the raw text
                            // in xtraProperty and policyType keeps its previous value.
                            this.policyType = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "relMetaId" :
                            this.relMetaId = r.Value;
                            break;
                        case "resolveDefault" :
                            this.resolveDefault = r.Value;
                            break;
                        case "resolverDn" :
                            this.resolverDn = r.Value;
                            break;
                        case "rn" :
                            // The dn fallback applies only if the dn attribute came earlier in the
                            // element; if rn is empty and dn has not been read yet, rn keeps the
                            // empty value as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "targetRn" :
                            this.targetRn = r.Value;
                            break;
                        default:
                            // Attributes without a field are kept under the key
                            // Utils.FirstCharUpper makes from their name; if Add throws, the catch
                            // stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception e) {
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read here would move past it into
            // the parent's content.
            if(isEmptyElement) return;
            // The first end tag reached is this element's own, provided each child's LoadFromXml
            // leaves the reader at the end of its own subtree, as this method does; text and other
            // non-element nodes are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the concrete class; the child is added before it loads,
                // so it stays in child even if its load throws partway.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle );
            }
        }
        //This method can generate RN for classes with 1 RN,Ignores intermediate containment details
        public override string MakeRn(){
            return string.Format(     @"polr-[{0}]",    resolverDn);
        }
        /// <summary>
        /// Returns the empty string, since string.Format with no arguments returns its format text.
        /// </summary>
        public string MakePDn(){
            return string.Format(     @"");
        }
        #endregion
        #region Meta
        /// <summary>
        /// ContextDnMeta through TargetRnMeta describe the attributes LoadFromXml reads, each with
        /// a property name, XML attribute name and CLR type; ResolveDefaultMeta is the only one
        /// tagged Version103n, all others Version102j.
        /// </summary>
        public static readonly AciPropertyMeta ContextDnMeta = new AciPropertyMeta("ContextDn", "contextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00
        /// to 23, minutes and seconds, optional three-digit milliseconds and an optional offset
        /// that starts with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PolicyRnMeta = new AciPropertyMeta("PolicyRn", "policyRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)512,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PolicyTypeMeta = new AciPropertyMeta("PolicyType", "policyType", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RelMetaIdMeta = new AciPropertyMeta("RelMetaId", "relMetaId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ResolveDefaultMeta = new AciPropertyMeta("ResolveDefault", "resolveDefault", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        /// <summary>
        /// ResolverDnMeta is the only descriptor marked Naming, matching the single value MakeRn
        /// and the Meta template polr-{[ResolverDn]} use.
        /// </summary>
        public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta("ResolverDn", "resolverDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)256,    null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The Status pattern allows up to three of created, modified and deleted joined by commas,
        /// and also matches an empty string, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TargetRnMeta = new AciPropertyMeta("TargetRn", "targetRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0,     (uint)512,    null, new string[]{}, new string[]{"0-4294967295"});
        #endregion

        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Class descriptor: element relnPolResolveArgs, rn template polr-{[ResolverDn]},
        /// OutputOnly access, privilege admin as in AccessPrivilege, and the thirteen property
        /// descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnPolResolveArgs", "relnPolResolveArgs", "polr-{[ResolverDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"},
        new AciPropertyMeta[]{ ContextDnMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, PolicyRnMeta, PolicyTypeMeta, RelMetaIdMeta, ResolveDefaultMeta, ResolverDnMeta, RnMeta, StatusMeta, TargetRnMeta });
        static Dictionary<string, int> propertyIndex;
    }
}
