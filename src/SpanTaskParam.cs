/*
 * Models one named container object with string properties, keeps static metadata describing each
 * property's XML name, access type and allowed values, and converts the object to and from XML. A
 * parent-taking constructor links the object both ways: it sets the parent, then registers itself
 * with that parent. LoadFromXml fills the fields from the element's attributes and sends unknown
 * ones to xtraProperty. It then builds child objects through ClassFactory and loads each one
 * recursively from the same reader. WriteXml emits the same attribute set followed by the
 * children, and the relative name is either derived from dn or rebuilt from EpgDn by MakeRn.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SpanTaskParam : ManagedObject
    {
        /// <summary>
        /// Naming property; MakeRn wraps it in square brackets, so it may itself contain slashes
        /// without breaking the relative name apart.
        /// </summary>
        private string _EpgDn;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// Leaves every field null and sets no parent; LoadFromXml or the metadata-driven code is
        /// what fills such an instance.
        /// </summary>
        public SpanTaskParam()
        {

        }
        /// <summary>
        /// The parent is set first and then told to add this object, so both sides of the link
        /// exist once construction ends.
        /// </summary>
        public SpanTaskParam(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way linking, plus the naming value, so MakeRn gives a complete "cont-[...]"
        /// name right away.
        /// </summary>
        public SpanTaskParam(ManagedObject pMo, string _EpgDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this._EpgDn = _EpgDn;
        }
        /// <summary>
        /// Replaces dirtyMask0 outright instead of OR-ing bits in, so any bit outside FLD_MASK0 is
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string EpgDn => _EpgDn;


        protected internal string ChildAction => childAction;


        public string Descr => descr;


        public string LcOwn => lcOwn;


        public string ModTs => modTs;


        public string MonPolDn => monPolDn;


        public string Name => name;


        public string OwnerKey => ownerKey;


        public string OwnerTag => ownerTag;


        /// <summary>
        /// Appends straight to the child list without setting the child's parent or calling
        /// AddManagedObject, unlike the parent-taking constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Holds the same two privilege names that Meta below receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2" };
        /// <summary>
        /// Naming access with length bounds 0 to 256 and no pattern, unlike the free-text
        /// properties.
        /// </summary>
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "EpgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, a day, a 24-hour time, an optional
        /// three-digit fraction and an optional +hh:mm offset, or one of the two listed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sets the low four bits; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// The naming pattern "cont-{[EpgDn]}" matches what MakeRn formats, and the array lists
        /// eleven property metas, rn and status included.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanTaskParam", "spanTaskParam", "cont-{[EpgDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-protocol-l2" }, new AciPropertyMeta[] { EpgDnMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta }

        );


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanTaskParam", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so a dirty object under any other option is
            // written as an element holding only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("EpgDn", _EpgDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that sits outside square brackets; the balancing group d fails the match while a
            // bracket is open. Example: dn "uni/tn-a/cont-[uni/tn-b/epg-y]" gives rn
            // "cont-[uni/tn-b/epg-y]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Read before moving through attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle is stored before the children are created; the same handle is passed on
            // to each of them.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "EpgDn":
                            _EpgDn = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Same derivation as in WriteXml, but it sees dn only if the "dn"
                            // attribute came earlier in the element; otherwise the empty value is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any unrecognised attribute is kept under its name with a capitalised
                            // first letter instead of being dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the attribute is still recorded, here
                    // through the indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would move the reader into
            // whatever follows it.
            if (empty)
                return;
            while (r.Read())
            {
                // This element's own end tag ends the load; each child's LoadFromXml must consume
                // its own end tag, as this method does, or the parent would stop early.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone chooses the concrete type that ClassFactory builds.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it sits in the list even if its load
                // fails partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With EpgDn "uni/tn-b/epg-y" this returns "cont-[uni/tn-b/epg-y]", the form the rn
            // regex keeps intact.
            return string.Format("cont-[{0}]", EpgDn);
        }
        public string MakePDn()
        {
            // Returns a fixed string, using neither dn nor the parent.
            return string.Format("rssrcToEpg");
        }
    }
}
