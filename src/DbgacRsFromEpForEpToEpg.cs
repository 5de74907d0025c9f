/*
 * Models one relation object, named by its target dn, that is read from and written back to XML as
 * a dbgacRsFromEpForEpToEpg element inside a managed-object tree. LoadFromXml copies attributes
 * into the private fields, keeps unknown or unparsable ones in xtraProperty, and builds a child
 * object for each nested element through ClassFactory. WriteXml writes the fields back in a fixed
 * order and, for the Dirty option, only the groups flagged in dirtyMask0. TDn is the only settable
 * property and its setter raises the tDn bit, while MarkDirty raises all five bits together.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System.Collections.Generic;

    public class DbgacRsFromEpForEpToEpg : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Loaded through XmlConvert.ToUInt16, so it only holds 0 to 65535; text outside that range
        /// or not numeric is kept in xtraProperty under "Uid".
        /// </summary>
        private ushort uid;

        /// <summary>
        /// WriteXml tests these dirtyMask0 bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 the extra
        /// properties, and 0x10 for tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 31 equals 0x1F, all five bits above combined.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; the pattern allows up to three comma-separated words taken
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvCEp", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access: tDn is the value MakeRn puts between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Its third argument is the rn template that MakeRn follows, and its last array lists all
        /// fourteen property entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsFromEpForEpToEpg", "dbgacRsFromEpForEpToEpg", "rsfromEpForEpToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};


        public DbgacRsFromEpForEpToEpg () {
			
		}

        /// <summary>
        /// The parent link is set first, then the parent registers this object through
        /// AddManagedObject; a null pMo ends in an exception by that second call at the latest.
        /// </summary>
        public DbgacRsFromEpForEpToEpg(ManagedObject pMo) 
            : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public DbgacRsFromEpForEpToEpg(ManagedObject pMo, string tDn) 
            : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Comes after registration, so the object is already in the parent's tree when tDn,
            // which MakeRn reads, is set.
            this.TDn = tDn;
        }
        #region Property
        /// <summary>
        /// Overwrites the whole mask instead of ORing, so the next Dirty write includes dn, rn,
        /// status, tDn and the extra properties no matter what was flagged before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string ForceResolve {
            get { return forceResolve; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string MonPolDn {
            get { return monPolDn; }
        }

        public string RType {
            get { return rType; }
        }

        public string State {
            get { return state; }
        }

        public string StateQual {
            get { return stateQual; }
        }

        public string TCl {
            get { return tCl; }
        }

        /// <summary>
        /// ORs in 0x10 and keeps any other dirty bits; LoadFromXml bypasses this setter, so loaded
        /// values are never flagged here.
        /// </summary>
        public string TDn {
            get { return tDn; }
            set { dirtyMask0 |= FLD_MASK0_TDN;
            tDn = value;
            }
        }

        public string TType {
            get { return tType; }
        }

        public ushort Uid {
            get { return uid; }
        }
        #endregion


        #region Mo Functions

        /// <summary>
        /// Appends to the child list only; no parent link is set and AddManagedObject is not
        /// called, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        #endregion

        #region Mo Converter
        /// <summary>
        /// Fixes the element name; the overload below lets the same attributes be written under
        /// another name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dbgacRsFromEpForEpToEpg", option);
        }

        /// <summary>
        /// All writes every attribute; Dirty writes just the dn, rn, status, tDn and extra-property
        /// groups whose bits are set; any other option writes those five groups without looking at
        /// bits. Children are then written by childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Returns before the start tag, so children are skipped as well when IsDirty reports
            // false.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // An empty rn is derived from dn by a balancing-group regex that strips everything
                // up to the last slash at bracket depth zero. For dn
                // "uni/tn-a/rsfromEpForEpToEpg-[uni/tn-a/cep-1]" the slashes inside the brackets
                // are at depth 1 and cannot end the match, so
                // "rsfromEpForEpToEpg-[uni/tn-a/cep-1]" remains; a dn without such a slash is
                // returned as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // When uid failed to parse its raw text sits in xtraProperty as "Uid"; leaving the
            // field out here lets the loop below write that text, so only one uid attribute
            // appears.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    // FirstCharLower reverses the FirstCharUpper applied when the key was stored
                    // during loading.
                    w.WriteAttributeString(Calranex.Aci.Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            bool isEmptyElement;
            // Taken before the attribute loop, because XmlReader.IsEmptyElement reads false while
            // positioned on an attribute.
            isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside a case, for example text that ToUInt16 rejects or a failing
                // Add, is caught, and the raw value is then stored in xtraProperty by indexer
                // assignment.
                try {
                    switch(r.Name) {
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
                        case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                        case "rType":
                        this.rType = r.Value;
                        break;
                        case "rn":
                        // Relies on attribute order: an empty rn is derived only if the dn
                        // attribute was read before it; otherwise the empty value is stored.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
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
                        // Direct field write, not the TDn setter, so loading does not set the tDn
                        // dirty bit.
                        this.tDn = r.Value;
                        break;
                        case "tType":
                        this.tType = r.Value;
                        break;
                        case "uid":
                        // Non-numeric text raises FormatException and values outside 0 to 65535
                        // raise OverflowException; both are handled by the catch.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                        // Keys are stored with a capital first letter, which is the form WriteXml
                        // checks for "Uid" and lowers again on output.
                        this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so continuing to read would take nodes
            // belonging to the parent.
            if (isEmptyElement) 
                return;

            // A child's LoadFromXml ends on that child's end tag, or within its start tag if it
            // was empty, so the next Read steps past it and only this element's own end tag stops
            // the loop.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the type ClassFactory builds; the child joins the list
                // before reading its own attributes and content.
                AciBase a1 = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(a1);
                a1.LoadFromXml(r, Acihandle);
            }
        }




        /// <summary>
        /// Follows the rsfromEpForEpToEpg-{[TDn]} template: tDn "uni/tn-a/cep-1" gives
        /// "rsfromEpForEpToEpg-[uni/tn-a/cep-1]", and a null tDn gives "rsfromEpForEpToEpg-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsfromEpForEpToEpg-[{0}]", this.tDn);
        }


        /// <summary>
        /// Returns the fixed text "None" regardless of parent or tDn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }



        private static Dictionary<string, int> propertyMasks;
        #endregion
    }
}
#pragma warning restore 1591
