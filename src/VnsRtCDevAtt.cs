/*
 * Models an output-only managed object, named by its tDn value, whose metadata restricts it to the
 * admin and nw-svc-device privileges, and moves it between XML and fields. Reading walks the
 * attributes into fields or the extra-property store, then hands each nested element to a new
 * child object created by ClassFactory. Writing emits all attributes only under the All option,
 * deriving rn from dn if rn is empty, and then writes the children before closing the element.
 * MarkDirty sets the dirty mask so that a later write under Dirty includes this object.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsRtCDevAtt : ManagedObject
    {
        #region Constructors
        /// <summary>
        /// With no setters in this class, the local fields stay null until LoadFromXml fills them.
        /// </summary>
        public VnsRtCDevAtt()
        {
        }

        public VnsRtCDevAtt(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsRtCDevAtt(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned after the parent has registered the object, so it is null while
            // AddManagedObject runs.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 0xF, so the low four bits are set and any higher bit is
            // dropped.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region GETTER

        /// <summary>
        /// Only this getter is protected internal, which limits reading childAction to this
        /// assembly and derived classes.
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

        #endregion

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name vnsRtCDevAtt, the same XML name recorded in Meta.
            WriteXml(w, "vnsRtCDevAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object under Dirty leaves no trace
            // in the output, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Under any option other than All, none of the attributes below is written.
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
                // An empty rn is derived from dn by deleting everything through the last slash at
                // bracket depth zero. For example, topology/a/rtCDevAtt-[uni/tn-b/cdev] yields
                // rtCDevAtt-[uni/tn-b/cdev], because the slashes inside the brackets are skipped.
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

            // Child elements must follow the attributes, since XmlWriter rejects attributes after
            // content, and they must precede the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk because IsEmptyElement is false on attribute
            // nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed unchanged to every child's LoadFromXml.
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
                                // Depends on dn having been read already; if rn appears before dn
                                // and is empty, the empty value is kept instead of one derived
                                // from dn.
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
                                // Unknown attributes are kept as extra properties.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // A failing Add falls back to the indexer, so the value is still recorded
                    // under the capitalized key, replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has neither children nor an end tag, so loading ends after
            // its attributes.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Nested children stop on their own end tags, so an EndElement reached here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) return;

                // Whitespace, text and comment nodes between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory chooses the child's class from the element name, and the child is
                // listed before it reads its subtree.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // tDn uni/tn-b/cdev gives rtCDevAtt-[uni/tn-b/cdev], following the rtCDevAtt-{[TDn]}
            // pattern in Meta; a null tDn yields rtCDevAtt-[].
            string rn = string.Format("rtCDevAtt-[{0}]", tDn);
            return rn;
        }

        public string MakePDn()
        {
            string pdn = string.Format("None");
            // Always the literal None; no field takes part.
            return pdn;
        }

        /// <summary>
        /// Hides the base member with new and lists the same two privileges that Meta is built
        /// with.
        /// </summary>
        public new static string[] AccessPrivilege =
        {
            "admin",
            "nw-svc-device"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// modified,deleted; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsCFolder" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the only property with Naming access, matching its place in the rn pattern of
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Declared after every property meta because static initializers run in textual order;
        /// moving it up would fill its array with nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtCDevAtt", "vnsRtCDevAtt", "rtCDevAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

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

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0; nothing in this class tests individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }
}
