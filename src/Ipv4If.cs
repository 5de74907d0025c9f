/*
 * Models one IPv4 interface object as a ManagedObject that round-trips through XML. LoadFromXml
 * fills the string fields from an element's attributes, keeps unknown attributes in xtraProperty,
 * and builds child objects through ClassFactory. WriteXml writes the same fields back out as
 * attributes of an ipv4If element, followed by the children. Callers get only getters, so apart
 * from an id passed to a constructor every value comes from loaded XML. The static AciPropertyMeta
 * fields and Meta describe the class and each attribute, and MakeRn builds the relative name from
 * id in the if-[...] form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;



namespace Calranex.Aci
{
    public class Ipv4If : ManagedObject
    {
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string descr;
        private string donorIf;
        private string id;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;

        /// <summary>
        /// Binary 1111, the four low bits; MarkDirty copies this whole value into dirtyMask0, so
        /// all four bits are flagged at once whichever field changed.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndexMap;

        public Ipv4If() : base() {}
        /// <summary>
        /// Links this object to pMo in both directions: it records pMo as parent, then registers
        /// itself in pMo's children; a null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public Ipv4If(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two-way linking as the one-argument constructor; id, the naming value MakeRn
        /// formats, is assigned only after the object is already registered with pMo.
        /// </summary>
        public Ipv4If(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }
        /// <summary>
        /// Assigns rather than ORs, so any other bits previously held in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt { get { return this.adminSt; } }

        /// <summary>
        /// Visible only to derived types and this assembly, yet WriteXml still emits it as the
        /// childAction attribute like the public fields.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string Ctrl { get { return this.ctrl; } }

        public string Descr { get { return this.descr; } }


        public string DonorIf { get { return this.donorIf; } }

        public string Id { get { return this.id; } }


        public string LcOwn { get { return this.lcOwn; } }


        public string ModTs { get { return this.modTs; } }


        public string Mode { get { return this.mode; } }

        public string MonPolDn { get { return this.monPolDn; } }

        public string Name { get { return this.name; } }



        /// <summary>
        /// Only appends to the child list; unlike the constructors it does not make this object the
        /// parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name ipv4If, the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ipv4If", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object is skipped together with its whole subtree. Every
            // attribute below is gated on All, so for a dirty object any option other than All
            // writes just the start tag, the children and the end tag.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("childAction", this.childAction);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("ctrl", this.ctrl);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("descr", this.descr);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                // dn is inherited base-class state, not a field of this class, and is written
                // exactly as stored.
                w.WriteAttributeString("dn", this.dn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("donorIf", this.donorIf);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("id", this.id);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("modTs", this.modTs);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("mode", this.mode);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("name", this.name);
            
            }
            if (option == WriteXmlOption.All || false)
            {
                // When rn is empty but dn is set, the last segment of dn is written instead. The
                // pattern uses the .NET balancing group d to track open square brackets and
                // matches the longest prefix ending in a slash outside brackets; Replace removes
                // it. For dn a/b/if-[x/y] the result is if-[x/y], because the slash inside the
                // brackets is passed over while d is open. The stored rn stays unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All || false)
            {
                w.WriteAttributeString("status", this.status);
            
            }
            // Children come after every attribute because XmlWriter accepts attributes only before
            // child content; they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes: once the reader sits on an attribute node
            // IsEmptyElement reports false, so a later check would miss a self-closing element.
            bool instEmpty = r.IsEmptyElement;

            // The handle, possibly null, is also handed unchanged to each child loaded below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                // Known attributes overwrite their field; fields whose attribute is absent keep
                // any earlier value, since nothing is reset first.
                switch (r.Name)
                {
                        case "adminSt":
                    adminSt = r.Value;
                    break;
                        case "childAction":
                    childAction = r.Value;
                    break;
                        case "ctrl":
                    ctrl = r.Value;
                    break;
                        case "descr":
                    descr = r.Value;
                    break;
                        case "dn":
                    dn = r.Value;
                    break;
                        case "donorIf":
                    donorIf = r.Value;
                    break;
                        case "id":
                    id = r.Value;
                    break;
                        case "lcOwn":
                    lcOwn = r.Value;
                    break;
                        case "modTs":
                    modTs = r.Value;
                    break;
                        case "mode":
                    mode = r.Value;
                    break;
                        case "monPolDn":
                    monPolDn = r.Value;
                    break;
                        case "name":
                    name = r.Value;
                    break;
                        case "rn":
                    // The dn fallback works only if the dn attribute appeared earlier on the same
                    // element, because attributes are visited in document order; otherwise an
                    // empty rn is stored as it is.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                        case "status":
                    status = r.Value;
                    break;
                    default:
                        // Unrecognised attributes are kept under their name with the first letter
                        // upper-cased, so fooBar is stored under FooBar.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch (Exception) {
                    // If anything in the switch throws, the value is stored through the indexer
                    // under the same upper-cased key instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (instEmpty)
            {
                return;
            }

            // Walks this element's content until its own end tag; text, comments and other
            // non-element nodes are skipped.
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
                // Each child element becomes an object chosen by its tag name, is added to the
                // list before loading, then consumes its own subtree so the next Read continues at
                // this element's level.
                AciBase childIns = ClassFactory.CreateObject(r.Name);
                this.child.Add(childIns);
                childIns.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For id x this gives if-[x]; a null id leaves the brackets empty.
            return String.Format(@"if-[{0}]",id);
        }

        public string MakePDn()
        {
            // Returns the literal text None, not a null reference.
            return String.Format(@"None");
        }

        /// <summary>
        /// Same names as the privilege list passed into Meta, but a separate array, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows at most five comma-separated flags from the set, such as unnumbered,proxy-arp: up
        /// to four followed by a comma plus one final flag.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|unnumbered|proxy-arp|glean),){0,4}(defaultValue|unspecified|unnumbered|proxy-arp|glean){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Only the listed characters, at most 128 of them; an empty description also matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DonorIfMeta = new AciPropertyMeta("DonorIf", "donorIf", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Id is the only property marked Naming, matching the if-{[Id]} template in Meta and the
        /// format in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Matches year-month-dayThh:mm:ss with an optional three-digit fraction and optional
        /// +hh:mm offset; defaultValue and never are listed separately.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to fourteen comma-separated tokens from the set: thirteen with a trailing
        /// comma plus one.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac),){0,13}(defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three comma-separated values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});              
        
        /// <summary>
        /// OutputOnly class with XML tag ipv4If and rn template if-{[Id]}; the four names are its
        /// declared child classes, and the property array lists all thirteen metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Ipv4If", "ipv4If", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "HealthInst", "Ipv4Addr", "NwRtPathToIf" }, new string[]{"access-connectivity-l3","access-protocol-l3","admin","fabric-connectivity-l3","fabric-protocol-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta,CtrlMeta,DescrMeta,DnMeta,DonorIfMeta,IdMeta,LcOwnMeta,ModTsMeta,ModeMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta});
    }
}
