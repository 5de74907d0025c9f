using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Epr Retention Policy
    /// </summary>
    public class L2EpRetPol : ManagedObject
    {
        /// <summary>
        /// Privilege names needed to act on this class; they match the AccessPrivileges listed in
        /// Meta below, so change both together.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// The allowed input is either one of the named values or a number inside one of the
        /// ranges: 0 is accepted, 1 to 149 is not, 150 to 65535 is.
        /// </summary>
        public static readonly AciPropertyMeta BounceAgeIntvlMeta = new AciPropertyMeta(
            /*PropertyName*/ "BounceAgeIntvl",
            /*PropertyLocalName*/ "bounceAgeIntvl",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "infinite", 
            },
            /*ranges*/ new string[]{
                "0-0", 
                "150-65535",
            }
        );
        /// <summary>
        /// Comma-separated list of at most three trigger names, each drawn from the same three
        /// words, for example "rarp-flood,protocol".
        /// </summary>
        public static readonly AciPropertyMeta BounceTrigMeta = new AciPropertyMeta(
            /*PropertyName*/ "BounceTrig",
            /*PropertyLocalName*/ "bounceTrig",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "((rarp-flood|defaultValue|protocol),){0,2}(rarp-flood|defaultValue|protocol){0,1}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Up to 128 characters from the listed punctuation, letters and digits; an empty
        /// description matches too.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            /*PropertyName*/ "Descr",
            /*PropertyLocalName*/ "descr",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// The full path of the object, limited to 256 characters; it is read-only and is filled
        /// only from XML.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /*PropertyName*/ "Dn",
            /*PropertyLocalName*/ "dn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Either the named default or a number from 5 to 65535; values below 5 fall outside every
        /// range.
        /// </summary>
        public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta(
            /*PropertyName*/ "HoldIntvl",
            /*PropertyLocalName*/ "holdIntvl",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
            },
            /*ranges*/ new string[]{
                "5-65535",
            }
        );
        /// <summary>
        /// Local owner takes only the listed names; the numeric range is the generic one shared
        /// with unrestricted properties.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /*PropertyName*/ "LcOwn",
            /*PropertyLocalName*/ "lcOwn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "implicit", 
                "local", 
                "policy", 
                "replica", 
                "resolveOnBehalf", 
            },
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Same shape as the bounce age: 0 or 120 to 65535, so a value such as 60 is outside both
        /// ranges.
        /// </summary>
        public static readonly AciPropertyMeta LocalEpAgeIntvlMeta = new AciPropertyMeta(
            /*PropertyName*/ "LocalEpAgeIntvl",
            /*PropertyLocalName*/ "localEpAgeIntvl",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "infinite", 
            },
            /*ranges*/ new string[]{
                "0-0", 
                "120-65535",
            }
        );
        /// <summary>
        /// Timestamp such as "2016-03-01T12:30:45.123+05:30", with optional milliseconds and
        /// offset, or one of the two named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /*PropertyName*/ "ModTs",
            /*PropertyLocalName*/ "modTs",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            /*values*/ new string[]{
                "defaultValue", 
                "never", 
            },
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Either a named value or any number from 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta MoveFreqMeta = new AciPropertyMeta(
            /*PropertyName*/ "MoveFreq",
            /*PropertyLocalName*/ "moveFreq",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "none", 
            },
            /*ranges*/ new string[]{
                "0-65535",
            }
        );
        /// <summary>
        /// Up to 64 characters from hyphen, dot, colon, underscore, letters and digits.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            /*PropertyName*/ "Name",
            /*PropertyLocalName*/ "name",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "[\\-\\.:_a-zA-Z0-9]{0,64}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Remote endpoints share the local rule: 0, or 120 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta RemoteEpAgeIntvlMeta = new AciPropertyMeta(
            /*PropertyName*/ "RemoteEpAgeIntvl",
            /*PropertyLocalName*/ "remoteEpAgeIntvl",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "infinite", 
            },
            /*ranges*/ new string[]{
                "0-0", 
                "120-65535",
            }
        );
        /// <summary>
        /// The relative name is capped at 256 characters like the full path.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /*PropertyName*/ "Rn",
            /*PropertyLocalName*/ "rn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Up to three comma-separated change markers, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /*PropertyName*/ "Status",
            /*PropertyLocalName*/ "status",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// Class description used at run time: it ties together the fixed relative name "epret",
        /// the access level, the privileges and every property description above. A property left
        /// out of the Properties list has no description for anything that walks this metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /*ClassName*/ "L2EpRetPol",
            /*ClassLocalName*/ "l2EpRetPol",
            /*Rn*/ "epret",
            /*ClassVersion*/ _VersionMeta.Version102j,
            /*Access*/ AciMoMeta.AccessType.OutputOnly,
            /*Destructive Child*/ new string[]{
            },
            /*AccessPrivileges*/ new string[]{
                "access-connectivity-l2",
                "admin",
            },
            /*Properties*/ new AciPropertyMeta[]{
                BounceAgeIntvlMeta,
                BounceTrigMeta,
                DescrMeta,
                DnMeta,
                HoldIntvlMeta,
                LcOwnMeta,
                LocalEpAgeIntvlMeta,
                ModTsMeta,
                MoveFreqMeta,
                NameMeta,
                RemoteEpAgeIntvlMeta,
                RnMeta,
                StatusMeta,
            }
        );

        /// <summary>
        /// All values are kept as the strings received, even numeric intervals, so nothing is
        /// range-checked when loading.
        /// </summary>
        private string bounceAgeIntvl;
        private string bounceTrig;
        private string childAction;
        private string descr;
        private string holdIntvl;
        private string lcOwn;
        private string localEpAgeIntvl;
        private string modTs;
        private string moveFreq;
        private string name;
        private string remoteEpAgeIntvl;

        /// <summary>
        /// Declared per class; it is not filled or read anywhere in this class.
        /// </summary>
        private static Dictionary<string, int> attributeTable;
        private const uint FLD_MASK0 = 0xf;

        public L2EpRetPol()
        {
        }

        /// <summary>
        /// Marks the object dirty by setting the whole fixed mask, so a dirty-only write will not
        /// skip this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Links this object to its parent and registers it as one of the parent's children, so the
        /// parent will include it when written.
        /// </summary>
        public L2EpRetPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Bounce Age
        /// There are 3 special values: - "infinite": IP+MAC bindings to the endpoint don't expire. This is typically used to keep static entries permanently in the endpoint cache (useful if endpoint doesn't respond to ARPs etc.). - "none": Each time the endpoint moves the old endpoint bounce entry gets immediately deleted. Can be used if you want to minimize potential stale endpoints in the fabric but this will result in more endpoint moves being declared (more intrusive). - "default": recommended for backward compat
        /// </summary> 
        public string BounceAgeIntvl 
        {
            get
            {
                return bounceAgeIntvl;
            }
        }

        /// <summary>
        /// Bounce Trigger
        /// Bounce detection parameters: which traffic generates move hints for bounce endpoints? If not set, bounce detection only looks for stale unicast entries (subject to different previews semantics due to COOP not supporting different ways of detecting bounce endpoints).
        /// </summary> 
        public string BounceTrig 
        {
            get
            {
                return bounceTrig;
            }
        }
        /// <summary>
        /// The child action.
        /// </summary> 
        protected internal string ChildAction 
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Description
        /// Description
        /// </summary> 
        public string Descr 
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// Hold Interval
        /// Time window used to detect an ip/mac toggle and then hold the mac in this state for the duration of the hold interval
        /// </summary> 
        public string HoldIntvl 
        {
            get
            {
                return holdIntvl;
            }
        }

        /// <summary>
        /// Local Owner
        /// No description.
        /// </summary> 
        public string LcOwn 
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Life Time
        /// Aging period for local VMM and physical server endpoints. Value of 0 means endpoint never ages. 120 values is the initial value in the fabric mo database and before the endpoint goes into registered state.
        /// </summary> 
        public string LocalEpAgeIntvl 
        {
            get
            {
                return localEpAgeIntvl;
            }
        }

        /// <summary>
        /// Last Mutation Timestamp
        /// Last Mutation Timestamp
        /// </summary> 
        public string ModTs 
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Move Frequency Threshold
        /// Move frequency threshold for endpoints. Used with hold timer. If after hold time the endpoint moved back to what it was before its stable there is no need for hold timer else wait for the hold time and then install the new endpoint
        /// </summary> 
        public string MoveFreq 
        {
            get
            {
                return moveFreq;
            }
        }

        /// <summary>
        /// Name
        /// Name
        /// </summary> 
        public string Name 
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Remote EP Life Time
        /// Aging period for remote endpoints. Value of 0 means endpoint never ages. 120 values is the initial value in the fabric mo database and before the endpoint goes into registered state.
        /// </summary> 
        public string RemoteEpAgeIntvl 
        {
            get
            {
                return remoteEpAgeIntvl;
            }
        }
        /// <summary>
        /// Add a child to current ManagedObject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo as AciBase);
        }

        /// <summary>
        /// Writes under the class's own element name "l2EpRetPol".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2EpRetPol", option);
        }

        /// <summary>
        /// Writes one element with its attributes and children. With the Dirty option a clean
        /// object writes nothing at all; a dirty object writes the element and its children but no
        /// attributes, since every attribute below is written only for the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // XmlWriter writes a null field as an empty attribute value, so attributes never
            // loaded still appear as empty.
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bounceAgeIntvl", bounceAgeIntvl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bounceTrig", bounceTrig);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", descr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("holdIntvl", holdIntvl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("localEpAgeIntvl", localEpAgeIntvl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("moveFreq", moveFreq);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("remoteEpAgeIntvl", remoteEpAgeIntvl);
                }
                if (option == WriteXmlOption.All)
                {
                    // When no relative name is stored it is taken from the full path by removing
                    // everything up to the last slash: dn "uni/infra/epret" gives rn "epret". A
                    // stored rn is always written as is.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

                // Children are written inside this element, before it is closed.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into the fields, then reads any nested
        /// elements as child objects, stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, since on an attribute node the reader
            // no longer reports whether the element itself is empty.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // Any attribute whose assignment throws is kept in the extra-property table
                // instead of stopping the load.
                try
                {
                    switch (r.Name)
                    {
                        case "bounceAgeIntvl":
                            this.bounceAgeIntvl = r.Value;
                            break;

                        case "bounceTrig":
                            this.bounceTrig = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            // The dn is assigned as it arrives; the rn fallback below can only use
                            // it when "dn" comes before "rn" in the element.
                            this.dn = r.Value;
                            break;

                        case "holdIntvl":
                            this.holdIntvl = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "localEpAgeIntvl":
                            this.localEpAgeIntvl = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "moveFreq":
                            this.moveFreq = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "remoteEpAgeIntvl":
                            this.remoteEpAgeIntvl = r.Value;
                            break;

                        case "rn":
                            // An empty rn is rebuilt from the dn already read, as in WriteXml; if
                            // dn has not been read yet the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so they are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (empty) return;

            // Text, whitespace and comments are skipped; only element and end-element nodes are
            // acted on.
            while (r.Read())
            {
                // end of element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child consumes its own end tag in its own LoadFromXml, so the first end
                    // tag seen here belongs to this element.
                    return;
                }
                // Child element creation.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen from the element name, so any class the factory
                    // knows can appear under this object.
                    AciBase c = ClassFactory.CreateObject(r.Name);

                    // The child is added before it is loaded, so it stays in the list even if its
                    // own load throws.
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
                    continue;
                }
            }
        }

        /// <summary>
        /// Make parent Dn
        /// </summary>
        public string MakePDn()
        {
            // The parent path is the fixed text "None" for this class.
            return string.Format("None");
        }
    }
}
