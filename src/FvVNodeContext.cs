using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvVNodeContext : ManagedObject
    {
        /// <summary>
        /// Holds the raw attribute text read from XML; none of these fields is parsed or validated
        /// here, and only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string lNodeDn;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Constructor

        public FvVNodeContext()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then adds itself to pMo's
        /// children.
        /// </summary>
        public FvVNodeContext(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask rather than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Public Properties
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LNodeDn
        {
            get { return lNodeDn; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        #endregion

        #region Helper to add child MO
        /// <summary>
        /// Appends with no check for duplicates and no parent link, unlike the parent-taking
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion

        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvVNodeContext", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty. A dirty one still gets its element and
            // children, but no attributes, because each attribute below is written only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lNodeDn", lNodeDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is taken from dn by deleting everything up to
                // the last '/' that lies outside square brackets. For example,
                // "uni/tn-a/ctx-[x/y]" yields "ctx-[x/y]", because the '/' inside the brackets is
                // skipped.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Read XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader is on an
            // attribute IsEmptyElement no longer describes the element.
            var srcElemEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // The try/catch wraps each attribute separately, so a failure on one attribute does
            // not stop the loop.
            while (r.MoveToNextAttribute())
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
                        case "lNodeDn":
                            this.lNodeDn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The rn value is worked out from dn the same way WriteXml does. This
                            // only works if the dn attribute came before rn in the source.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no matching case are kept under their name with the
                            // first letter capitalised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // If the case above throws, the value is stored by indexer instead of by Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // An empty element has no children to read.
            if (srcElemEmpty) return;

            // The loop stops at the first end tag it meets. It relies on each child's LoadFromXml
            // reading through its own end tag, so that the end tag found here is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name picks the concrete class. The child is added to the list before
                // it has loaded its own attributes and children.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Make path functions

        public  string MakePDn()
        {
            // Returns the literal text "None" and ignores all of the object's state.
            return (String.Format("None"));
        }
        #endregion

        #region Static Functions
        public static string[] AccessPrivilege = new string[] { "admin" };
        #endregion

        #region calranex ACI Metadata definition

        /// <summary>
        /// dn is read-only, with a length range of 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// lNodeDn allows up to 512 characters, twice the limit on dn.
        /// </summary>
        public static readonly AciPropertyMeta LNodeDnMeta = new AciPropertyMeta("LNodeDn", "lNodeDn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// lcOwn is limited to the six listed values and has no length range.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// modTs must match a timestamp pattern: date, 'T', hours:minutes:seconds, optional
        /// three-digit fraction and optional +hh:mm offset. The listed values "defaultValue" and
        /// "never" are also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// status is the only read-write property. Its pattern allows up to three of created,
        /// modified or deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        #endregion
        #region calranex ACI MO Meta Definition
        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml, access type and privileges
        /// to the six property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FvVNodeContext",
            "fvVNodeContext",
            "fvVNode",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { "admin" },
            new AciPropertyMeta[] { DnMeta, LNodeDnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
                #endregion
    }
}
