/*
 * Holds a set of string properties, named by tDn, that are filled from XML and written back to it.
 * Values get in only through the constructors, which can link the object into a parent's child
 * list and set tDn, or through LoadFromXml, which copies known attributes into private fields,
 * sends unknown ones to xtraProperty and builds child objects through ClassFactory. WriteXml emits
 * the same fields and then hands the children to childWriteXml. When rn is missing, it is derived
 * from dn by one bracket-aware pattern that reading and writing share, and MakeRn rebuilds it from
 * tDn.
 */
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class InfraRtDomP : ManagedObject
    {

        // Props

        private string childAction;
        /// <summary>
        /// The AciPropertyMeta fields are declared above Meta, and C# runs static initializers in
        /// textual order, so they are already set when Meta lists them; moving Meta higher would
        /// store nulls in its list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, (string)null, new string[] { }, new string[] { "0-4294967295" });
        private string lcOwn;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        private string modTs;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, (string)null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified or deleted joined by commas, such as "created,modified", and also matches an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        private string tCl;
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "defaultValue", "infraAttEntityP", "unspecified" }, new string[] { "0-4294967295" });
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        private string tDn;
        /// <summary>
        /// tDn is the only property marked Naming, and it has no setter, so it is fixed by a
        /// constructor or by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, (string)null, new string[] { }, new string[] { "0-4294967295" });
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// MarkDirty assigns this value, 15, which sets the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        // Constructors

        public InfraRtDomP()
            : base()
        {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as parent, then adds itself to pMo's list;
        /// pMo must not be null, since it is dereferenced.
        /// </summary>
        public InfraRtDomP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public InfraRtDomP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Without this constructor tDn stays null until LoadFromXml, and MakeRn then yields
            // "rtdomP-[]".
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // The whole mask is overwritten rather than OR-ed, so any mask set earlier is
            // replaced.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Hides the inherited ChildAction with this class's own field, which only LoadFromXml
        /// sets.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list LoadFromXml fills; unlike the constructors taking
            // pMo, no parent link is set on mo.
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Write the object as Xml format to XmlWriter for splitting
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "infraRtDomP", option);
        }
        /// <summary>
        /// Write the object as Xml format to XmlWriter with a different tag name
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string  localName , WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            {

                // Every attribute is guarded by option == All, so any other option that passes the
                // first check writes the element with no attributes, only its children.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", this.modTs);
                // When rn is empty but dn is set, the balancing group d tracks bracket depth and
                // the greedy match strips up to the last "/" outside brackets: dn
                // "a/b/rtdomP-[c/d]" gives "rtdomP-[c/d]". With no such slash, dn is written
                // unchanged.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", this.status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tCl", this.tCl);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tDn", this.tDn);
                childWriteXml(w, option);
            }
            w.WriteEndElement();
            
        }

        /// <summary>
        /// Read the object in Xml fromat from XmlReader, The XmlReader.CurrentNode should be the tag of the object.
        /// Call will result the XmlReader moved to next Node.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before moving to the attributes, because on an
            // attribute node it reports false.
            bool isEmpty = r.IsEmptyElement;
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // This derivation sees dn only if the dn attribute came earlier;
                            // WriteXml emits dn ahead of rn, which keeps that order on a round
                            // trip.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                            ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If any step in the switch throws, including the Add above, the value is
                    // stored through the indexer instead, so a later value replaces an earlier
                    // one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the reader is left on its last attribute.
            if (isEmpty)
                return;
            
            // Text and other non-element nodes are skipped; the loop ends at the first end tag,
            // which is this element's own as long as each child's LoadFromXml, like this one,
            // returns positioned on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        // Naming

        public override string MakeRn()
        {
            // tDn "x/y" gives "rtdomP-[x/y]", the same shape as the Meta naming pattern.
            return string.Format("rtdomP-[{0}]", this.tDn);
        }

        /// <summary>
        /// Holds one empty string, the same value given as privileges in Meta; the two arrays are
        /// separate, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            ""
        };

        public string MakePDn()
        {
            // Returns the literal "None" whatever the object's state.
            return "None";
        }

        /// <summary>
        /// Managed Object meta
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtDomP", "infraRtDomP", "rtdomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }

}
