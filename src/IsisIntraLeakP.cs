/*
 * Maps one XML element to a set of string attributes and back, as one node in a tree of managed
 * objects. LoadFromXml copies each known attribute into its field and puts unknown attributes in
 * xtraProperty. It then builds a child object through ClassFactory for every nested element.
 * WriteXml writes those attributes back and hands the children to childWriteXml. The static
 * property metas record each attribute's XML name, access type, pattern and allowed values, and
 * Meta gathers them. Fields from the base class (dn, rn, status, child, xtraProperty, dirtyMask0)
 * are read and written here directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml sets the private fields, and the properties have getters only, so callers
    /// outside the base class cannot change these values through this type.
    /// </summary>
    public class IsisIntraLeakP : ManagedObject
    {
        public IsisIntraLeakP() : base()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as this object's parent and registers this object with pMo.
        /// </summary>
        public IsisIntraLeakP(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits into it, so any bits set earlier are
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = (FLD_MASK0);
        }


        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string rtMap;
        private string scope;
        private string source;


        private const uint FLD_MASK0 = (15);
        protected internal string ChildAction { get { return this.childAction; } }
        public string Descr { get { return this.descr; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }
        public string RtMap { get { return this.rtMap; } }
        public string Scope { get { return this.scope; } }
        public string Source { get { return this.source; } }

        private static Dictionary<string, int> propertyIndexMap;


        /// <summary>
        /// Only appends mo to the child list. Unlike the constructor that takes a parent, it does
        /// not record this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the same XML name that Meta is built with as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "isisIntraLeakP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, children included, because the return
            // comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is gated on All. Under any other option the element is written
            // bare and holds only what childWriteXml emits.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // bracket depth with balancing group d and matches from the start up to the last
                // '/' outside brackets. Removing that match leaves the last segment, so
                // "a/b/c-[x/y]" gives "c-[x/y]" because the '/' inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rtMap", this.rtMap);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("scope", this.scope);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("source", this.source);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes, because XmlWriter rejects attributes once
            // child content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before the attribute loop because IsEmptyElement reports false once the reader
            // is positioned on an attribute. The saved value decides whether child nodes are read.
            bool v = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Values are stored as raw text. None of the patterns, lengths or value lists in the
            // metas below is checked here.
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
                            // The derivation only works if the dn attribute comes before rn in the
                            // element. If rn comes first, dn is still unset and rn keeps the empty
                            // value it was given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rtMap":
                            this.rtMap = r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "source":
                            this.source = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Any attribute not named above is kept in xtraProperty, under its
                            // name after Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An attribute whose handling throws still lands in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (v == true)
            {
                return;
            }

            // Read from an attribute moves past the start tag. The loop returns at the first
            // EndElement it sees, which is this element's closing tag only if each child's
            // LoadFromXml reads through its own end tag, as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class to build. The child is added to child before
                // it loads, so it stays in the list even if its LoadFromXml throws.
                AciBase nn = ClassFactory.CreateObject(r.Name);
                this.child.Add(nn);
                nn.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object holds. The format string has no
            // placeholders.
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same names as the privilege array passed to Meta, but it is a separate array,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        /// <summary>
        /// Allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation. Descr is one of the two ReadWrite attributes besides Status.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Describes a timestamp: four-digit year, month 01–12, day 00–31, 'T', hour 00–23, minutes
        /// and seconds. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts up to 64 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Scope is exposed only as raw text. Nothing in this class compares it against these
        /// listed values.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "defrt", "inter", "intra"}, new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta SourceMeta = new AciPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "l1", "l2"}, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// "created,modified". The pattern can also match an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Static fields initialize in text order, so Meta must stay below every property meta it
        /// lists; placed above them, its array would hold nulls. The array covers dn, rn and status
        /// but not childAction.
        /// </summary>
        public static readonly AciMoMeta Meta =  new AciMoMeta("IsisIntraLeakP", "isisIntraLeakP", "intraleak", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, RtMapMeta, ScopeMeta, SourceMeta, StatusMeta}
        );
    }
}
