/*
 * Represents one read-only relation object in a managed-object tree, named by its target DN, and
 * moves it to and from XML. LoadFromXml fills the private fields and the inherited dn, rn and
 * status from element attributes, keeps unknown attributes in xtraProperty and builds nested
 * objects through ClassFactory. WriteXml writes the same attributes back under the same names and
 * then hands the children to childWriteXml. MakeRn derives the relative name from tDn, and the
 * static descriptors at the end list each property's access type and allowed values.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class VpcRtVpcInstPol : ManagedObject
    {
        /// <summary>
        /// These fields are set only by LoadFromXml or, for tDn, by the naming constructor; the
        /// getters below are read-only, so outside code cannot change them after load.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Constructor.
        /// </summary>
        public VpcRtVpcInstPol()
        {
        }

        /// <summary>
        /// Constructor.
        /// Initializes it with pMo as parent.
        /// </summary>
        public VpcRtVpcInstPol
        (
            ManagedObject pMo
        )
        {
            // Links both ways: the new object records pMo as its parent and pMo adds it to its own
            // children; a null pMo throws no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor.
        /// Initializes it with the naming property and  pMo as parent.
        /// </summary>
        public VpcRtVpcInstPol
        (
            ManagedObject pMo,
            string tDn
        )
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming property, so it must be set for MakeRn to build a usable name; it
            // is assigned after the object is already attached to pMo.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Replaces any earlier mask with FLD_MASK0 in one assignment; WriteXml with the Dirty
            // option writes this object only when IsDirty reports true.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property descriptor for childAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Only appends to the child list; unlike the constructors, this does not set mo's
            // parent link.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's XML element name; the overload below lets a caller write the same
            // content under another element name.
            WriteXml(w, "vpcRtVpcInstPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing, not even an empty element; a
            // dirty one writes only its element and children, because every attribute below is
            // gated on WriteXmlOption.All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            // Slashes inside square brackets are skipped by the balancing groups, so dn
            // "a/rtfabricVpcInstPol-[x/y]" yields "rtfabricVpcInstPol-[x/y]", not "y]".
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is rebuilt from dn. The pattern removes everything up to
                // the last slash, so dn "p/q/rs" gives rn "rs".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children go inside this element and after all attributes, because XmlWriter cannot
            // add attributes once child content has started; they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, since MoveToNextAttribute leaves the reader on an
            // attribute node, where IsEmptyElement no longer reports the element's form.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "rn":
                            // Depends on attribute order: dn is used only if its attribute came
                            // earlier or was already set; otherwise an empty rn is stored as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under the key returned by
                            // Utils.FirstCharUpper, so they survive a load even without a matching
                            // field.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead of Add, so loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so returning here keeps the reader from
            // consuming the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first EndElement reached at this level is this element's own closing tag;
                // text, comments and whitespace are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class; the child is added before it loads, then
                // reads its own subtree with the same handle, so this loop resumes after that
                // child's end tag.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For tDn "x" this gives "rtfabricVpcInstPol-[x]", matching the RN pattern in Meta; a
            // null tDn gives "rtfabricVpcInstPol-[]".
            return string.Format("rtfabricVpcInstPol-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format text, so this returns "None"
            // whatever the parent is.
            return string.Format("None");
        }

        /// <summary>
        ///  Access Privileges of this MO.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1" };

        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name; dn and rn pass 0
        /// and 256 as bounds, while most others pass null bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a date and a time joined by T, seconds included, with an optional
        /// three-digit fraction and an optional +hh:mm offset; "never" is also listed as an allowed
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern admits comma-joined words such
        /// as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "fabricAutoGEp", "selbeRiaxplicitGEp", "fabricProtGEp", "unspecified" }, new string [] { "0-4294967295" });

        /// <summary>
        /// AccessType.Naming ties TDn to the {[TDn]} slot in Meta's RN pattern and to the string
        /// MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// The class is marked OutputOnly; its descriptor list covers every attribute WriteXml
        /// emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VpcRtVpcInstPol", "vpcRtVpcInstPol", "rtfabricVpcInstPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "fabric-connectivity-l1" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
