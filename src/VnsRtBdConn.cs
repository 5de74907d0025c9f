/*
 * Models an output-only managed object named by its tDn value and converts it to and from XML.
 * LoadFromXml copies the element's attributes into string fields and keeps unknown ones as extra
 * properties. It then creates one child per nested element through ClassFactory. WriteXml runs the
 * other way: under All it writes every attribute, rebuilding rn from dn when rn is empty, then
 * lets the children write with the same option; under Dirty a clean object writes nothing. The
 * static metadata describes the same properties with access kinds, patterns and allowed constants.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child and xtraProperty come from ManagedObject or its bases; only the five
    /// private fields at the end are declared here.
    /// </summary>
    public class VnsRtBdConn : ManagedObject
    {
        #region Constructors
        public VnsRtBdConn()
        {
        }

        public VnsRtBdConn(ManagedObject pMo)
        {
            // The parent link is set first, so this object already points at pMo when
            // pMo.AddManagedObject receives it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsRtBdConn(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is stored only after registration, so it is still null during both parent calls.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the four low bits in FLD_MASK0 are set and any other bit
            // in dirtyMask0 is cleared.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region GETTER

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

        #endregion

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo does not derive from AciBase; unlike the
            // constructors, this sets no parent link.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtBdConn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its start tag, so its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Attributes are gated on All only, so any other option, Dirty included, writes a bare
            // element that holds just the children.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty and dn is set, rn comes from dn. The pattern tracks
                // bracket depth with a balancing group and strips everything through the last
                // slash outside brackets, so uni/tn-a/rtbdConn-[uni/x/y] gives rtbdConn-[uni/x/y].
                // A dn with no such slash does not match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children come after every attribute because XmlWriter cannot add attributes once
            // child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // An empty rn is rebuilt from dn with the same pattern WriteXml
                                // uses, but only if dn was read earlier; if the rn attribute comes
                                // first, dn is still unset and rn keeps the empty value.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "tCl":
                            {
                                tCl = r.Value;
                                break;
                            }
                        case "tDn":
                            {
                                tDn = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are kept under a capitalized key.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // If the switch throws, for example when Add rejects a key already present,
                    // the indexer stores the value instead and overwrites the earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement) return;

            while (r.Read())
            {
                // Children loaded this way consume their own end tags, so the first EndElement
                // seen at this level closes this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The child is added to the list before it loads, then it reads its attributes and
                // subtree from the same reader.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Puts tDn inside brackets after the fixed prefix, matching the rtbdConn-{[TDn]}
            // pattern in Meta. A tDn of uni/tn-a/x gives rtbdConn-[uni/tn-a/x], and a null tDn
            // gives rtbdConn-[].
            string rn = string.Format("rtbdConn-[{0}]", tDn);
            return rn;
        }

        public string MakePDn()
        {
            // Always returns the literal None, whatever the fields hold.
            string pdn = string.Format("None");
            return pdn;
        }

        public new static string[] AccessPrivilege =
        {
            ""
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsFuncConnInst" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Static initializers run in declaration order, so every property meta must stay above
        /// this line or the array would receive nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtBdConn", "vnsRtBdConn", "rtbdConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Child action. This indicates if the config is being added, removed or modified.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Specifies the ownership of the object.
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// The timestamp of the last modification for this MO. This is local property.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The class ID of the MO on which the resolving is done
        /// </summary>
        private string tCl;

        /// <summary>
        /// The target MO dn for which the resolving is done.
        /// </summary>
        private string tDn;

        private const uint FLD_MASK0 = 0xFu;
    }
}
