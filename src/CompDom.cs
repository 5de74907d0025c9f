using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Output-only object: every property but Descr and Status is read-only, and Name is the naming
    /// property that forms the rn.
    /// </summary>
    public class CompDom : ManagedObject
    {
        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;

            /// <summary>
            /// Four bits set, one per dirty flag that MarkDirty turns on together.
            /// </summary>
            private const uint FLD_MASK0 = 0x0f;///< Mask used to mark the properties of this managed object dirty.
            static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = { "admin", "vmm-connectivity" };	///< Array specifying the access privileges required to read or write this managed object. 

        public CompDom()///< Constructor for CompDom class.
        {
            
        }

        public CompDom(ManagedObject pMo) : this()///< Constructor for CompDom class that takes a parent Managed Object(ManagedObject) as its input.
        {
            SetParentManagedObject(pMo);
            // The parent must be non-null; the new object is added to the parent's child list as
            // well as pointing back to it.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()///< Overrides the method MarkDirty of the ManagedObject class to mark the current managed object dirty.
        {
            // Replaces the whole mask, so all flags in this object become dirty at once.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction///< Get string value of childAction property.
        { get { return this.childAction; } }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" }); ///< AciPropertyMeta object holding the meta data of the Descr property.
        public string Descr { get { return this.descr; } }///< Get string value of Descr property.
        public ulong Id { get { return this.id; } }///< Get ulong value of Id property.

        public string LcOwn { get { return this.lcOwn; } }///< Get string value of LcOwn property.
        public string ModTs { get { return this.modTs; } }///< Get string value of ModTs property.
        public string Mode { get { return this.mode; } }///< Get string value of Mode property.
        public string MonPolDn { get { return this.monPolDn; } }///< Get string value of MonPolDn property.

        public string Name { get { return this.name; } }///< Get string value of Name property.

        public void AddChild(ManagedObject mo)///< The method is used to add a child object to the current Managed Objects
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)///< Virtual method of ManagedObject class that is overridden to serialize the properties and child objects of this Managed Object (CompDom) to xml. 
        {
            WriteXml(w, "compDom", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)///< Overload of WriteXml(XmlWriter, WriteXmlOption) method that is used to serialize this managed object with the given name and the given options values.
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return ;
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so a Dirty write of a changed
            // object emits a bare element holding just its children.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert keeps the number culture-invariant, matching XmlConvert.ToUInt64 in
                // LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("mode", this.mode);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn was never set but dn is known, the rn attribute is the last segment of
                // dn, so "uni/vmmp-X/dom-a" writes "dom-a"; an empty dn writes the rn field as it
                // stands.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)///< Method is used to deserialize the current managed object from its corresponding xml. 
        {
            // Read before the attribute loop, because moving through attributes positions the
            // reader on an attribute node, where the element's emptiness can no longer be queried.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute falls back to the last dn segment, but only if
                            // dn was read earlier on this element; if rn comes before dn, the
                            // empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept as extra properties,
                            // with the first character made upper case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's nodes.
            if (isempty) return ;
            while (r.Read())
            {
                // The first end element ends this object; each child's LoadFromXml is expected to
                // consume its own subtree, so a nested end tag never reaches this loop.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue ;
                // The element name picks the concrete type; the cast throws if the factory returns
                // an object that is not an AciBase.
                AciBase _cmo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(_cmo);
                _cmo.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // Builds the name from the naming property, so a name of "a" gives "dom-a"; a null
            // name gives "dom-".
            return string.Format("dom-{0}", this.name);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Dn property.
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Id property.
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the LcOwn property.
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the ModTs property.
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "defaultValue", "n1kv" }, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Mode property.
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the MonPolDn property.
        /// <summary>
        /// Between 1 and 128 characters; an empty name is outside this range.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Name property.
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Rn property.
        /// <summary>
        /// Accepts up to three comma-separated values from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });///< AciPropertyMeta object holding the meta data of the Status property.
        /// <summary>
        /// The listed class names are the child types this object may contain.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompDom", "compDom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AaaDomainRef", "AaaIDomainRef", "CompRsDomP", "CompRtDom", "FaultCounts", "HealthInst" }, new string[] { "admin", "vmm-connectivity" }, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });///< Object to hold meta data properties of the MO.
    }

}
