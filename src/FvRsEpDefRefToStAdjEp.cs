/*
 * Models a read-only relation object that points at an arpStAdjEp-class target and moves between
 * XML and fields. LoadFromXml stores each attribute of the current element in a private string
 * field and files unknown names in the extra-property store. It then creates a child for each
 * nested element through ClassFactory and has that child continue reading from the same reader.
 * WriteXml writes the fvRsEpDefRefToStAdjEp element with all stored attributes when the option is
 * All, followed by the children through childWriteXml. The static metadata holds allowed values,
 * bounds and access for each attribute.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Calranex.Aci;
using System.Linq;






namespace Calranex.Aci
{
    public class FvRsEpDefRefToStAdjEp : ManagedObject
    {


        /// <summary>
        ///Constructor.
        ///</summary>
        public FvRsEpDefRefToStAdjEp()
        {
        }

        /// <summary>
        ///Property constructor.
        ///@param:pMo Manage object's parent.
        ///</summary>
        public FvRsEpDefRefToStAdjEp(ManagedObject pMo)
        {
            // Records pMo as the parent and then adds this object to it, linking them in both
            // directions; a null pMo fails on the second call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 0x0f, which sets bits 0–3 and clears any bit set earlier
            // above them.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                // Returns the childAction attribute from the last load, or null; access is limited
                // to derived types and this assembly.
                return childAction;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string ForceResolve
        {
            get
            {
                // Getter only: the field is filled solely by LoadFromXml and stays null until an
                // element with this attribute has been read.
                return forceResolve;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string RType
        {
            get
            {
                return rType;
            }
        }
        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TCl
        {
            get
            {
                // The metadata limits TCl to "arpStAdjEp", "defaultValue" or "unspecified", but
                // the field keeps whatever string was read.
                return tCl;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TDn
        {
            get
            {
                // Read from the tDn attribute only; its metadata is ReadWrite with bounds 0 and
                // 256.
                return tDn;
            }
        }

        /// <summary>
        /// MO property definition.
        /// @return string
        /// @access public
        /// </summary>
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        ///Add an child object to the current managed object.
        ///@param mo: Child managed object to be added
        ///@access public
        ///@return void
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the collection that LoadFromXml also fills; mo is not checked and gets no
            // parent link.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name; use the localName overload to write the same data under
            // another tag.
            WriteXml(w, "fvRsEpDefRefToStAdjEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output, children included. A dirty one gets
            // an element without attributes, since each attribute below requires All.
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
                w.WriteAttributeString("forceResolve", forceResolve);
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
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // With rn empty and dn set, rn is derived from dn by removing everything up to the
                // last '/' that sits outside square brackets; the balancing group d counts '['
                // against ']' and must be empty before that slash. For "uni/tn-a/ap-[x/y]/x-1" the
                // output is "x-1". The rn field itself is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Children are written before the end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }



        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before attribute navigation, since on an attribute node IsEmptyElement no
            // longer reports the element's form.
            bool empty = r.IsEmptyElement;
            // This handle is also passed to every child created below.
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
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute came earlier in document order; an
                            // empty rn seen first stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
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
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // Unknown names are keyed by what Utils.FirstCharUpper returns for
                            // them; an exception from Add is handled by the catch, which assigns
                            // through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failure during the switch stores the raw pair instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no end tag, so the method stops here and leaves the caller to
            // move past it.
            if (empty)
            {
                return;
            }
            // Loops until this element's end tag. Each child is expected to stop on its own end
            // tag, the way this method does, so that the EndElement seen here is this element's
            // own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between children are ignored.
                    continue;
                }
                // ClassFactory picks the type from the element name; a result that is not an
                // AciBase makes the cast throw, and nothing here catches it.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                // Added before loading, so a child whose load throws is still in the collection.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // With no format items, string.Format returns "None" unchanged every time.
            return string.Format("None");
        }

        /// <summary>
        /// A mutable public array holding "admin", the same privilege given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps need a four-digit year, month 01–12, day 00–31, hour 00–23, minute and second
        /// 00–59, and may carry a three-digit fraction and a +HH:MM offset; "never" is the listed
        /// alternative.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadWrite like TDn; the value is up to three comma-separated words from created,
        /// modified and deleted, and the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only metadata that differs from the L2MacEp relation: the target class is
        /// "arpStAdjEp" in place of "l2MacEp".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "arpStAdjEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class name, the element name used by WriteXml, a third name, OutputOnly access
        /// and "admin" to all twelve property metas, including dn, rn and status, whose fields are
        /// not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEpDefRefToStAdjEp", "fvRsEpDefRefToStAdjEp", "rsEpDefRefToStAdjEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },   new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        /// <summary>
        /// Attribute values exactly as read from XML; nothing here validates them against the
        /// metadata.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The mask that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
    }
}
