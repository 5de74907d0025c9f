/*
 * Holds one storage object read from XML, keeps its attributes as read-only strings, and writes it
 * back out under the tag infraStorage. LoadFromXml fills the fields from the element's attributes
 * and sends unknown ones to xtraProperty. It then builds and loads a child object for each nested
 * element. WriteXml emits the same attributes and then the children through childWriteXml. The
 * static meta fields describe each property's pattern, listed values and access, and Meta ties
 * them to the rn format that MakeRn builds from name, so MakeRn gives a full rn only once name is
 * set.
 */
namespace Calranex.Aci
{
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;

#pragma warning disable 162, 219, 414

    public class InfraStorage : ManagedObject
    {
        // private fields
        private string childAction;
        /// <summary>
        /// These fields are assigned only in LoadFromXml and are exposed through getter-only
        /// properties, so a caller cannot change them on an instance after loading.
        /// </summary>
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Binary 1111; MarkDirty copies this value into the inherited dirtyMask0 in one step,
        /// replacing any bits held before rather than adding to them.
        /// </summary>
        const uint FLD_MASK0  = 0x0f;
        static Dictionary<string, int> propertyIndex;

        // constructors
        public InfraStorage()
            : base()
        {
        }

        /// <summary>
        /// pMo must not be null, since its AddManagedObject is called; the parent link is set
        /// first, and then pMo registers this object.
        /// </summary>
        public InfraStorage(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // access
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ConfigIssues
        {
            get
            {
                return configIssues;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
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

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        // methods
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException unless mo is an AciBase; unlike the pMo
            // constructor, this only appends to child and sets no parent link here.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the tag infraStorage, so the element name comes from here while the
            // attribute logic lives in the overload below.
            WriteXml(w, "infraStorage", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even its element or
            // children; any other option continues.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Each attribute below is written only when option converts to zero; for any nonzero
            // option the element gets no attributes of its own, but its children are still passed
            // the same option.
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("childAction", childAction);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("configIssues", configIssues);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("descr", descr);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("dn", dn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("lcOwn", lcOwn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("modTs", modTs);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("monPolDn", monPolDn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("name", name);
            // When rn is empty but dn is known, rn is derived by stripping dn up to its last slash
            // outside square brackets: the balancing group d counts open brackets and the
            // conditional fails unless that count is back to zero, so dn uni/infra/str-s1 yields
            // str-s1.
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (((uint)option) != 0)
                ;
            else
                w.WriteAttributeString("status", status);
            // Children are written inside this element, after its attributes, with the same
            // option, and WriteEndElement then closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader
            // sits on an attribute it no longer reports on the element; an empty element has no
            // child nodes to read.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any children are loaded, and the same handle is passed
            // down to each of them below.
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
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // A blank rn is rebuilt from dn with the same pattern as WriteXml, but
                            // only if dn was already read, so the result depends on dn coming
                            // before rn in the attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes go into xtraProperty under their name with
                            // the first letter raised to upper case.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from handling an attribute lands here, and the value is stored
                    // by indexer instead, which replaces rather than adds an entry for that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;
            // Reads nodes until an end tag; text and other non-element nodes are skipped, and each
            // element is created by tag name through ClassFactory, added to child before it loads,
            // and handed the same reader and handle.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        // static and instance md
        public static string[] AccessPrivilege =  new string[] {
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin" };
        /// <summary>
        /// Accepts up to ten comma-terminated issue values followed by at most one more, so
        /// none,missing-epg matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta =  new AciPropertyMeta(
            "ConfigIssues", "configIssues", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}",
            new string[] {  }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Up to 128 characters from the listed set of letters, digits, space and punctuation; this
        /// and status are the only read-write properties here.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta =  new AciPropertyMeta(
            "Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {  }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta(
            "Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// No pattern is given; the value is limited to the listed names.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Matches year-month-day, a T, hours:minutes:seconds, then an optional three-digit
        /// fraction and an optional plus offset in hours:minutes, or one of the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta(
            "ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta MonPolDnMeta =  new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// The naming property: 1 to 64 letters, digits, hyphens, dots, colons or underscores, and
        /// the value MakeRn inserts after str-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta =  new AciPropertyMeta(
            "Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {  }, new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta(
            "Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 /*min*/, 256 /*max*/, null,
            new string[] {  }, new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta(
            "Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Binds the class to the tag infraStorage and the rn format str-{name}, gives the listed
        /// class names and the same three privileges as AccessPrivilege in a separate array, and
        /// gathers the nine property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraStorage", "infraStorage", "str-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","FaultInst","HealthInst","InfraEpPD","InfraRsFuncToEpg" }, new string[] {
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin" }, new AciPropertyMeta[] {ConfigIssuesMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});
        // rn format builder
        public override string MakeRn()
        {
            // With name s1 this returns str-s1; a null name yields just str-, since string.Format
            // writes null as empty.
            return string.Format("str-{0}",this.name);
        }

	public string MakePDn()
	{
        // Always returns the literal text None, whatever the object's state.
        return string.Format("None");
	}

    }

#pragma warning restore 162, 219, 414
}
