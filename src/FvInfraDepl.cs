/*
 * Holds the fvInfraDepl object and moves it to and from XML; its rn template is the fixed text
 * infradepl, with no placeholder. LoadFromXml fills the four private fields plus the inherited dn,
 * rn and status from attributes. It keeps unknown or failing attributes in xtraProperty, then
 * creates each nested element through ClassFactory and loads it. WriteXml writes the attributes
 * and then the children through childWriteXml. Name is declared ReadWrite in its meta, but the
 * class exposes only getters, so in this class values arrive only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using System.Text.RegularExpressions;







using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci{
    ///
    /// This is FvInfraDepl class.
    ///
    public class FvInfraDepl : ManagedObject {
        /// <summary>
        /// Raw attribute strings, assigned only in LoadFromXml and not checked against the metadata
        /// patterns.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
         /// <summary>Default constructor</summary>
        public FvInfraDepl(){
        }
         /// <summary>Parametrized constructor</summary>
        public FvInfraDepl(ManagedObject pMo){
            // The parent link is set before the parent's AddManagedObject registers this object.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[]{
            "admin",       };

        /// <summary>
        /// 15 sets the low four bits, the same mask value fvInBEpPTask uses, though this class has
        /// fewer properties.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never",},new string[]{"0-4294967295"});

        

        /// <summary>
        /// Name may hold zero to 16 characters from letters, digits, hyphen, period, colon and
        /// underscore. It and Status are the only ReadWrite properties here.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

        

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

        
        /// <summary>
        /// The rn template infradepl has no {placeholder}, so no property value enters the rn. The
        /// first string array names FvAccGrpCont and FvNodeCont, where fvInBEpPTask passes an empty
        /// one.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvInfraDepl", "fvInfraDepl", "infradepl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FvAccGrpCont","FvNodeCont",}, new string[] {
            "admin",        }, new AciPropertyMeta[] {            DnMeta,            LcOwnMeta,            ModTsMeta,            NameMeta,            RnMeta,            StatusMeta        });

        protected internal string ChildAction{
            get{
                return childAction;
            }
        }

        public string LcOwn{
            get{
                return lcOwn;
            }
        }

        public string ModTs{
            get{
                return modTs;
            }
        }

        public string Name{
            get{
                return name;
            }
        }

        public override void MarkDirty(){
            // Replaces the whole mask with 15 rather than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }
         /// <summary>Child Management</summary>
        public void AddChild(ManagedObject mo){
            // Throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }
         /// <summary>Serialize method</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "fvInfraDepl", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty is false is skipped with all of its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. Any other option
            // emits the bare element and its children.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            // A dn of "uni/infradepl" gives rn "infradepl". A dn with no slash outside square
            // brackets has no match and is written unchanged.
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
         /// <summary>Deserialize method</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, where IsEmptyElement would report false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try {
                switch(r.Name){
                    case "childAction":
                    childAction = r.Value;
                    break;

                    case "dn":
                    dn = r.Value;
                    break;

                    case "lcOwn":
                    lcOwn = r.Value;
                    break;

                    case "modTs":
                    modTs = r.Value;
                    break;

                    case "name":
                    name = r.Value;
                    break;

                    case "rn":
                    // Falls back to dn only when dn appeared earlier in the same element.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "status":
                    status = r.Value;
                    break;

                    default:
                    // Add throws on a key already present, and the catch then overwrites that
                    // entry.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
               }
               }catch{
               // Conversion or Add failures store the raw text under the key and leave the field
               // unchanged.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
           }
            // An empty element has no children or end tag, so loading ends here.
            if (isEmpty) return;
                while(r.Read()){
               // The first EndElement reached here closes this element, provided each child's
               // loading leaves the reader at or past its own end tag.
               if(r.NodeType == XmlNodeType.EndElement) return;
               if(r.NodeType != XmlNodeType.Element) continue;
                if(true){
                    // The child joins the list before loading, so a child that fails partway is
                    // still kept.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
           }

        }


        public string MakePDn(){
            // Always returns the literal text "None".
            return string.Format("None");
        }
    }
}
