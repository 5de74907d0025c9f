/*
 * Represents one read-only relation object in a managed-object tree whose relative name is the
 * fixed text rtvpcInstPolCons, and moves it to and from XML. LoadFromXml fills the private fields
 * and the inherited dn, rn and status from attributes, keeps unknown attributes in xtraProperty
 * and builds nested objects through ClassFactory. WriteXml writes the same attributes back and
 * then hands the children to childWriteXml. Unlike VpcRtVpcInstPol, tDn is not a naming property
 * here, so no constructor or MakeRn takes it, and it is set only by loading.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class VpcRtVpcInstPolCons : ManagedObject
    {
        /// <summary>
        /// These fields are filled only by LoadFromXml; the class exposes getters alone, so a
        /// freshly constructed object holds null in all of them.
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
        public VpcRtVpcInstPolCons()
        {
        }

        /// <summary>
        /// Constructor.
        /// Initializes it with pMo as parent.
        /// </summary>
        public VpcRtVpcInstPolCons
        (
            ManagedObject pMo
        )
        {
            // Links both ways: the object records pMo as its parent and pMo lists it as a child; a
            // null pMo throws no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces any earlier mask with FLD_MASK0 in one assignment; WriteXml with the Dirty
            // option then writes this object only if IsDirty reports true.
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
            // Only appends to the child list; mo's parent link is not set here.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vpcRtVpcInstPolCons", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes no element at all; a dirty one writes
            // its element and children without attributes, since each attribute needs
            // WriteXmlOption.All.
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

            // As in VpcRtVpcInstPol, an empty rn is rebuilt from dn by cutting up to the last
            // slash outside square brackets, so "a/b/rtvpcInstPolCons" gives "rtvpcInstPolCons".
            if (option == WriteXmlOption.All)
            {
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

            // Must come after every attribute write, because XmlWriter rejects attributes once
            // child content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through attributes, because on an attribute node
            // IsEmptyElement no longer reflects the element.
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
                            // Relies on dn having been read first; if the rn attribute precedes
                            // dn, an empty rn is kept as is.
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
                            // Unrecognised attributes are stored under the key from
                            // Utils.FirstCharUpper, so extra server attributes survive a load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch is absorbed by storing the value through the
                    // indexer, which lets the attribute loop carry on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading further would consume the
            // parent's nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // Stops at this element's own closing tag; non-element nodes in between are
                // skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes the class named by ClassFactory and reads its own
                // subtree, so the loop resumes after the child's end tag.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the literal "None" in every case.
            return string.Format("None");
        }

        /// <summary>
        ///  Access Privileges of this MO.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// The allowed values differ from VpcRtVpcInstPol's: here they are defaultValue,
        /// unspecified and vpcDom.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string [] { "defaultValue", "unspecified", "vpcDom" }, new string [] { "0-4294967295" });

        /// <summary>
        /// TDn is ReadOnly here, not Naming, so it plays no part in building the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// The RN pattern holds no property slot, so every instance of this class has the same
        /// relative name under its parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VpcRtVpcInstPolCons", "vpcRtVpcInstPolCons", "rtvpcInstPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "fabric-connectivity-l1" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
