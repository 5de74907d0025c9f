/*
 * Models an output-only managed object with a fixed rn, rtCDevOperInfoToCDev, and converts it to
 * and from XML. LoadFromXml stores the known attributes in fields and files unknown ones as extra
 * properties. It then builds one child per nested element through ClassFactory and lets each child
 * read its own subtree from the shared reader. WriteXml writes every attribute only under All,
 * deriving rn from dn when rn is empty, then writes the children with the same option. Unlike the
 * other two classes, tDn here is read-only rather than naming, and no constructor takes one.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child and xtraProperty are inherited, and only the five private fields at
    /// the end belong to this class.
    /// </summary>
    public class VnsRtCDevOperInfoToCDev : ManagedObject
    {
        #region Constructors
        public VnsRtCDevOperInfoToCDev()
        {
        }

        public VnsRtCDevOperInfoToCDev(ManagedObject pMo)
        {
            // The object records its parent before registering with it, so the parent sees a fully
            // linked child.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask with 0xF rather than adding bits to it.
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
            // The cast fails with InvalidCastException for a ManagedObject that is not an AciBase,
            // and the child receives no parent link here.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtCDevOperInfoToCDev", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object produces no element and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Only All writes attributes; under Dirty a dirty object becomes an empty element
            // wrapping its children's output.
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
                // For an empty rn with dn set, the pattern removes everything through the last
                // slash outside square brackets, so a/b/rtCDevOperInfoToCDev becomes
                // rtCDevOperInfoToCDev; a dn without a top-level slash is written unchanged.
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

            // Placed after the attributes because XmlWriter cannot add attributes once child
            // elements have been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, since on attribute nodes IsEmptyElement is
            // always false.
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
                                // Derives rn from dn only if the dn attribute came earlier in the
                                // element; otherwise an empty rn stays empty.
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
                                // An attribute with no field of its own is kept under the key
                                // Utils.FirstCharUpper makes from its name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // If anything in the switch throws, the indexer records the value under the
                    // same key, overwriting any earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element stops here because there is no child content or end tag to
            // read.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Each nested child consumes its own end tag, so the EndElement met at this level
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The child is created from the element name, appended, and then loads itself with
                // the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            string pdn = string.Format("None");
            // Returns the literal None regardless of the object's state.
            return pdn;
        }

        /// <summary>
        /// new hides the base AccessPrivilege and holds the same two privileges passed to Meta.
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

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsCDevOperInfo" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the other two classes, TDnMeta here uses ReadOnly access rather than Naming,
        /// since tDn plays no part in this object's rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern rtCDevOperInfoToCDev contains no placeholder, so every such object under
        /// one parent has the same rn. Keep this declaration below the property metas, because
        /// static fields are initialized in textual order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtCDevOperInfoToCDev", "vnsRtCDevOperInfoToCDev", "rtCDevOperInfoToCDev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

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
        /// The mask MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }
}
