using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation To Started Maintenance Window (Reference)
    ///	A source relation that represents the maintenance window that has been started for this upgjob.
    /// </summary>
    public class MaintRsWindowStarted : ManagedObject
    {
        /// <summary>
        /// Class has no documentation in the Meta Data
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "admin"
        /// </remarks>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Metadata mirrors the other relation class. This class is OutputOnly (see Meta), so only
        /// the server fills it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The target class can be one of several window types, unlike the single policy type of
        /// the other relation.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "trigAbsWindow", "trigAbsWindowP", "trigRecurrWindow", "trigRecurrWindowP", "trigWindow", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// OutputOnly, with no child class names and only the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsWindowStarted","maintRsWindowStarted","rswindowStarted",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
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
        /// Bits 0 to 3 (1 + 2 + 4 + 8 = 15). No tDn bit exists, because TDn has no setter here.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MaintRsWindowStarted()
        {
        }

        /// <summary>
        /// pMo must not be null. The parent link is set before joining the parent's child list.
        /// </summary>
        public MaintRsWindowStarted(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Marks all four bits dirty. The writer below does not consult the mask, so this only
            // affects whether IsDirty lets the element through.
            dirtyMask0 = FLD_MASK0;
        }

        /// <remarks>
        /// Reserved keyword 
        /// </remarks>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// A flag stating whether to resolve the target on behalf of the local object.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "false", "no", "true", "yes"
        /// Max Length is 10
        /// </remarks>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        /// <summary>
        /// Indicates where the relationship is managed. Options include local, policy, or resolveOnBehalf.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        /// Max Length is 13
        /// </remarks>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// The timestamp of the last modification made to this MO or an MO in its subtree.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "never"
        /// Max Length is 35
        /// </remarks>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Whether the relation is explicit, implicit, or a holder of named references to other targets.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "local", "mo", "service"
        /// Max Length is 7
        /// </remarks>
        public string RType
        {
            get
            {
                return rType;
            }
        }

        /// <summary>
        /// The state of the object in the MO repository.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "formed", "invalid-target", "missing-target", "unformed"
        /// Max Length is 14
        /// </remarks>
        public string State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// Indicates if the target of the relation is some legal type, or forced to be some other type by some right holder.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "default-target", "defaultValue", "mismatch-target", "none"
        /// Max Length is 15
        /// </remarks>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        /// <summary>
        /// An implicit (unnamed) target of this relation.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "trigAbsWindow", "trigAbsWindowP", "trigRecurrWindow", "trigRecurrWindowP", "trigWindow", "unspecified"
        /// Max Length is 19
        /// </remarks>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// The target managed object's global Dn.
        /// </summary>
        /// <remarks>
        /// Max Length is 256
        /// </remarks>
        public string TDn
        {
            // Read-only here even though TDnMeta says ReadWrite. The value only comes from
            // LoadFromXml.
            get
            {
                return tDn;
            }
        }

        /// <summary>
        /// Specifies how the referenced MO is being identified.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "all", "defaultValue", "mo", "name"
        /// Max Length is 7
        /// </remarks>
        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// Adds the given child MO as a child of this MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast fails if mo does not derive from AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// This method represents WriteXml for the MO MaintRsWindowStarted.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; the overload below allows any name.
            WriteXml(w, "maintRsWindowStarted", option);
        }

        /// <summary>
        /// This method represents WriteXml for the MO MaintRsWindowStarted.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, neither the element nor its children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())  // Do not write the MO data into xml.
                return;

            w.WriteStartElement(localName);
            // Every attribute is gated on All alone. A Dirty write of a dirty object yields a bare
            // element holding only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // An empty rn falls back to the last dn segment, so "x/y/rswindowStarted" gives
            // "rswindowStarted". A dn without a slash is written whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            // tDn has no dirty bit here, so only All emits it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);

            // Extra attributes from a load are never written back by this class; only children
            // follow.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method represents LoadFromXml for the MO MaintRsWindowStarted.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to attributes, where IsEmptyElement no longer reflects
            // the element. -1 means self-closing.
            var curDepth = r.IsEmptyElement ? -1 : r.Depth;
            SetHandle(Acihandle);

            // Attributes are read in document order, so a repeated name keeps the last value.
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // dn must already have been read for the fallback to apply. If rn
                            // precedes dn, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // This class has no uid. A uid attribute lands here as the extra attribute
                        // "Uid".
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose handling throws is kept as an extra attribute instead of
                    // ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read.
            if (curDepth == -1)
                return;

            // Ends at the first end element. Each child's load is expected to consume its own
            // subtree so that this is the closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Non-element nodes between children, such as whitespace, are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is created from its element name and added before loading, so it
                // remains listed if its load throws.
                AciBase acie = ClassFactory.CreateObject(r.Name);
                this.child.Add(acie);
                acie.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method makes the path for the MO maintRsWindowStarted.
        /// </summary>
        public string MakePDn()
        {
            // Returns a fixed string, with no use of dn or any field.
            return @"upgjob";
        }
    }
}
