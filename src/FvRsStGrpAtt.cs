/*
 * Models one fvRsStGrpAtt managed object. It loads the object's string attributes from XML and
 * writes them back, keeps unknown or failing attributes in the inherited xtraProperty table, and
 * builds child elements through ClassFactory. Every attribute write is gated on
 * WriteXmlOption.All, so no per-attribute dirty bits exist. A Dirty write of a dirty object, or
 * any other option except All, emits a bare element that holds only its children. In this class
 * only MarkDirty changes dirtyMask0, and MakeRn derives the relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
#pragma warning disable 1591

    public class FvRsStGrpAtt : ManagedObject
    {
        #region Properties

        #region childAction

        private string childAction;

        protected internal string ChildAction { get { return childAction; } }

        #endregion
        #region forceResolve

        private string forceResolve;

        public string ForceResolve { get { return forceResolve; } }

        #endregion
        #region isDeployedUsingFilters

        private string isDeployedUsingFilters;

        public string IsDeployedUsingFilters { get { return isDeployedUsingFilters; } }

        #endregion
        #region lcOwn

        private string lcOwn;

        public string LcOwn { get { return lcOwn; } }

        #endregion
        #region modTs

        private string modTs;

        public string ModTs { get { return modTs; } }

        #endregion
        #region monPolDn

        private string monPolDn;

        public string MonPolDn { get { return monPolDn; } }

        #endregion
        #region rType

        private string rType;

        public string RType { get { return rType; } }

        #endregion
        #region state

        private string state;

        public string State { get { return state; } }

        #endregion
        #region stateQual

        private string stateQual;

        public string StateQual { get { return stateQual; } }

        #endregion
        #region tCl

        private string tCl;

        public string TCl { get { return tCl; } }

        #endregion
        #region tDn

        /// <summary>
        /// Set only by the two-argument constructor and by LoadFromXml. There is no setter, and
        /// neither path touches dirtyMask0.
        /// </summary>
        private string tDn;

        public string TDn { get { return tDn; } }

        #endregion
        #region tType

        private string tType;

        public string TType { get { return tType; } }

        #endregion


        #endregion Properties

        #region Methods

        public FvRsStGrpAtt() : base()
        {
        }
        /// <summary>
        /// Links in both directions: the object records its parent, then the parent adds the
        /// object. pMo is dereferenced, so a null parent throws.
        /// </summary>
        public FvRsStGrpAtt(ManagedObject pMo) : base()
            {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
        public FvRsStGrpAtt(ManagedObject pMo, string tDn) : base()
            {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                // Writes the field directly, so no dirty bit is recorded. The parent has already
                // received the object while its tDn was still null.
                this.tDn = tDn;
            }


        /// <summary>
        /// FLD_MASK0 is 0xf. WriteXml here checks no individual bit, so the effect on output
        /// depends only on the inherited IsDirty check.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException.
        /// No parent link is set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

#pragma warning disable 1591

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsStGrpAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, children included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is behind option == All, so any other option writes the start
            // tag with no attributes.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", (childAction));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", (dn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("forceResolve", (forceResolve));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("isDeployedUsingFilters", (isDeployedUsingFilters));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", (lcOwn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", (modTs));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("monPolDn", (monPolDn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("rType", (rType));
            }
            if (option == WriteXmlOption.All)
            {
            // When rn is empty but dn is set, rn is derived by removing everything up to the last
            // '/' outside square brackets, with the balancing group d tracking bracket depth. For
            // dn "a/rsstGrpAtt-[p/q]" the result is "rsstGrpAtt-[p/q]".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("state", (state));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("stateQual", (stateQual));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", (status));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tCl", (tCl));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tDn", (tDn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tType", (tType));
            }
            // Children follow the attributes and receive the same option. Entries held in
            // xtraProperty are not written by this method.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values go straight into fields, so loading records no dirty state.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "isDeployedUsingFilters":
                            this.isDeployedUsingFilters = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute appeared earlier in
                            // the element. Otherwise an empty rn is stored as it is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Attribute names this class does not know are stored under the name
                            // returned by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, such as a failed Add, ends here. The raw value
                    // is then stored through the indexer under the same key form.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Reads until an end tag and skips non-element nodes. Each child stops on its own end
            // tag, so the next EndElement seen here belongs to this element.
            while (r.Read())
            {   if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory creates an object from the element name. The child is added to the
                // list before it parses its own subtree with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For tDn "p/q" this yields "rsstGrpAtt-[p/q]", and a null tDn gives "rsstGrpAtt-[]".
            // The result follows the rsstGrpAtt-{[TDn]} pattern in Meta.
            return string.Format("rsstGrpAtt-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        #endregion Methods

        #region Meta

        /// <summary>
        /// dn, monPolDn, rn and tDn carry length bounds of 0 to 256. Enumerated properties list
        /// their allowed values instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta IsDeployedUsingFiltersMeta = new AciPropertyMeta("IsDeployedUsingFilters", "isDeployedUsingFilters", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Besides defaultValue and never, modTs accepts a date, a 'T', and a 24-hour time to the
        /// second. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// status accepts up to three words from created, modified and deleted, separated by
        /// commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// tCl lists the class names a target may have, alongside defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marked OutputOnly with five child class names. Its only privilege is admin, the same as
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStGrpAtt", "fvRsStGrpAtt", "rsstGrpAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FvCompIssues", "FvNwIssues", "FvStorageIssues", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,IsDeployedUsingFiltersMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
        #endregion Meta

#pragma warning restore 1591

        /// <summary>
        /// All four low bits. MarkDirty is the only member that uses it.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        public static string[] AccessPrivilege = new string[] {
"admin"};
    }
}
