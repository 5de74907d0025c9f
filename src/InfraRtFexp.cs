/*
 * Holds a set of string properties, named by tDn, that move between XML and private fields. Values
 * get in only through the constructors, which can attach the object to a parent and set tDn, or
 * through LoadFromXml, which fills known attributes, puts unknown ones in xtraProperty and
 * recursively loads children made by ClassFactory. WriteXml writes the same attributes and then
 * calls childWriteXml for the children. rn is derived from dn, when missing, by a bracket-aware
 * pattern shared by both directions, and MakeRn rebuilds it from tDn.
 */
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class InfraRtFexp : ManagedObject
    {

        // Props

        private string childAction;
        /// <summary>
        /// These property metas must stay above Meta, since static initializers run top to bottom
        /// and Meta copies references to them.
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
        /// Status alone is ReadWrite; the pattern allows up to three of created, modified or
        /// deleted separated by commas, as in "created,deleted", and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        private string tCl;
        /// <summary>
        /// infraNodeCfg is the one class-specific value in the allowed list for tCl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[] { "defaultValue", "infraNodeCfg", "unspecified" }, new string[] { "0-4294967295" });
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        private string tDn;
        /// <summary>
        /// tDn is the only Naming property and is read-only, set just by a constructor or
        /// LoadFromXml.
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
        /// MarkDirty writes this value, 15, setting the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        // Constructors

        public InfraRtFexp()
            : base()
        {
        }

        /// <summary>
        /// Records pMo as parent, then has pMo add this object to its list; pMo must be non-null,
        /// since it is dereferenced.
        /// </summary>
        public InfraRtFexp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public InfraRtFexp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // With the other constructors tDn remains null until loaded, and MakeRn then gives
            // "rtfexp-[]".
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Replaces the mask outright, dropping whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Hides the inherited member; its field is filled only by LoadFromXml from "childAction".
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
            // Adds mo to the list LoadFromXml also fills; no parent is recorded on mo here.
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Write the object as Xml format to XmlWriter for splitting
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "infraRtFexp", option);
        }
        /// <summary>
        /// Write the object as Xml format to XmlWriter with a different tag name
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string  localName , WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips a clean object completely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            {

                // Every attribute requires option == All, so any other option reaching this point
                // writes only the element and its children.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", this.dn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", this.modTs);
                // With rn empty and dn set, the balancing group d follows bracket depth and the
                // greedy match strips up to the last "/" outside brackets: "m/n/rtfexp-[o/p]"
                // yields "rtfexp-[o/p]". If dn has no such slash, it is used unchanged.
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
            // Read before MoveToNextAttribute, since on an attribute node IsEmptyElement is false.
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
                            // dn must already have been read for this to apply; WriteXml places dn
                            // before rn, so its output reloads with rn derived.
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
                    // If the switch throws, the Add included, the value goes through the indexer,
                    // so the last value for a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content; the method returns with the reader on its
            // attributes.
            if (isEmpty)
                return;
            
            // Only element nodes become children; the loop stops at the first end tag, which
            // belongs to this element when each child's LoadFromXml, like this one, ends on its
            // own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child joins the list before it loads, sharing the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        // Naming

        public override string MakeRn()
        {
            // tDn "x/y" gives "rtfexp-[x/y]", in line with the Meta naming pattern.
            return string.Format("rtfexp-[{0}]", this.tDn);
        }

        /// <summary>
        /// Matches the privilege names given to Meta, yet is a separate array, so changing it does
        /// not affect Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
			"access-connectivity-l1",
			"access-equipment",
			"admin"
        };

        public string MakePDn()
        {
            // Always the literal "None", independent of the object's fields.
            return "None";
        }

        /// <summary>
        /// Managed Object meta
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtFexp", "infraRtFexp", "rtfexp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }

}
