/*
 * Models a read-only glean domain object keyed by its encapsulation string, and moves it between
 * object form and the XML the rest of the library reads and writes. The constructors can attach a
 * new instance to a parent object, and the encap value they store later feeds MakeRn. LoadFromXml
 * fills the private fields from element attributes, keeps unrecognised attributes in xtraProperty,
 * and builds child objects through ClassFactory. WriteXml writes the same fields back out, then
 * hands the children to childWriteXml. The static meta tables record each property's XML name,
 * access type and value pattern, plus the class's naming template and parent class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Holds every attribute value as a raw string; nothing here parses or checks values against
    /// the patterns in the meta tables.
    /// </summary>
    public class GleanDom : ManagedObject
    {
        public GleanDom()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's collection. pMo must not be null, because one of its methods is called.
        /// </summary>
        public GleanDom(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent the same way as the one-argument constructor, then stores encap, the
        /// naming value. For encap "vlan-100", MakeRn later returns "dom-[vlan-100]".
        /// </summary>
        public GleanDom(ManagedObject pMo, string encap)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.encap = encap;
        }

        private string childAction;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Used by MarkDirty as the whole dirty mask; 0xf sets the four lowest bits at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Holds the same six privilege names that are passed to Meta, but in a separate, writable
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)0u, (UInt32?)256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Encap is the only naming property. Its pattern describes "unknown", or a vlan-, vxlan-
        /// or nvgre- prefix followed by a number with no leading zero, such as "vxlan-5000".
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (UInt32?)null, (UInt32?)null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)null, (UInt32?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (UInt32?)1u, (UInt32?)128u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (UInt32?)0u, (UInt32?)256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is a comma-separated list of up to three of created, modified and deleted, as the
        /// pattern spells out.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (UInt32?)null, (UInt32?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class to the element name gleanDom, the rn template dom-{[Encap]}, GleanBD as
        /// parent class and the seven property metas above, and marks the object as output-only.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("GleanDom", "gleanDom", "dom-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"GleanBD"}, new string[] {"access-connectivity-l3", "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {GleanDom.DnMeta, GleanDom.EncapMeta, GleanDom.LcOwnMeta, GleanDom.ModTsMeta, GleanDom.NameMeta, GleanDom.RnMeta, GleanDom.StatusMeta});

        /// <summary>
        /// Marks every tracked field as changed by overwriting the mask rather than OR-ing bits
        /// into it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        public string Encap
        {
            get
            {
                return this.encap;
            }

        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        public string Name
        {
            get
            {
                return this.name;
            }

        }

        /// <summary>
        /// Appends the child without setting its parent link. The explicit cast throws if mo is not
        /// an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses gleanDom as the element name, which matches the name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "gleanDom", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, not even its children. Attributes are
        /// written only under All, so any other option produces a bare element that still wraps its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("encap", this.encap);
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
                // When rn is empty, it is derived from dn. The regex tracks bracket depth with the
                // balancing group d and removes everything up to the last slash at depth zero. So
                // "a/b/dom-[x/y]" becomes "dom-[x/y]", because the slash inside the brackets is
                // never a cut point. A dn with no such slash is written whole.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) ? this.rn : (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ""));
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
            // Read before the reader moves onto the attributes, because once it sits on an
            // attribute, IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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

                        case "encap":
                            this.encap = r.Value;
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
                            // An empty rn falls back to the same dn-derived value that WriteXml
                            // uses, but only if dn appeared earlier among the attributes;
                            // otherwise rn becomes the empty string.
                            this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : (!string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : "");
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Keeps an unknown attribute under its name with the first letter
                            // upper-cased, so fooBar is stored as FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    // If anything in the switch throws, the attribute is stored again through the
                    // indexer, so a failed Add does not abort the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children and no end tag left to consume.
            if (isEmptyElement)
            {
                return;
            }

            // Skips text, whitespace and comment nodes. The first EndElement seen at this level
            // ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Chooses the child type by element name and adds the child to the list before it
                // loads, passing down the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Builds the relative name from encap: "vlan-100" gives "dom-[vlan-100]", and a null encap
        /// gives "dom-[]" because string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("dom-[{0}]", this.encap);
        }

        /// <summary>
        /// Returns a fixed parent dn regardless of the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/glean/inst");
        }

    }
}
