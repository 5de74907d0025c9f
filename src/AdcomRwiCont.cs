/*
 * Represents an adcomRwiCont container whose relative name is always rcont. It is parsed and
 * written the same way as AdcomRwiAp: attributes go into fields or xtraProperty, nested elements
 * are created through ClassFactory and loaded recursively, and WriteXml writes the attributes
 * before handing the children to childWriteXml. Its Meta names AdcomRwiContAp and AdcomRwiContFn
 * as child classes. MakePDn and MakeRn together give adcomsg and rcont, the prefix
 * AdcomRwiAp.MakePDn starts with.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class AdcomRwiCont : ManagedObject
    {
        public AdcomRwiCont() : base() {
        }
        
        /// <summary>
        /// Sets the parent reference before the parent adds this object; a null pMo makes
        /// AddManagedObject throw a NullReferenceException.
        /// </summary>
        public AdcomRwiCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with 15 rather than OR-ing it in, clearing any other bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Read and written as an attribute, but it has no property meta in Meta.
        /// </summary>
        private string childAction;

        private string lcOwn;
        
        private string modTs;
        
        private string name;

        protected internal string ChildAction { get { return childAction; } }
        
        private const uint FLD_MASK0 = 15U;

        public string LcOwn { get { return lcOwn; } }
        
        public string ModTs { get { return modTs; } }
        
        public string Name { get { return name; } }

        public static string[] AccessPrivilege = new string[] {
                                         "admin"};
        #region MO Meta

        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern is the constant rcont with no placeholders, and, unlike AdcomRwiAp,
        /// two child class names are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AdcomRwiCont", "adcomRwiCont", "rcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"AdcomRwiContAp", "AdcomRwiContFn"}, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
        #endregion // MO Meta

        #region GENERATED CODE
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adcomRwiCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty, including its children.
            if (option == WriteXmlOption.Dirty)
            {
                if(!this.IsDirty())
                    return;
            }
            w.WriteStartElement(localName);
            // All attributes are guarded by option == All, so a Dirty write yields an empty
            // element plus children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is derived from dn by removing everything up to the last slash
                // outside brackets, so dn adcomsg/rcont gives rcont.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // is false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion or Add keeps the raw text in xtraProperty, and the loop goes
                // on with the remaining attributes.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if the dn attribute was read before rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added before it loads, and its own LoadFromXml consumes its
                // subtree.
                AciBase _MbObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(_MbObject);
                _MbObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion //GENERATED CODE
        
        /// <summary>
        /// Adds mo without setting its parent and without checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);;
        }

        /// <summary>
        /// Ignores every field, so every instance gets the same relative name, matching the Meta
        /// pattern.
        /// </summary>
        public override string MakeRn() {
            return "rcont";
        }
        
        /// <summary>
        /// Fixed parent path; the string contains no braces, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("adcomsg");
        }

    }
}
