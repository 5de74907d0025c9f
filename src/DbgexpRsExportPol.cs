/*
 * Holds a relation object named by its target dn and converts it to and from XML. LoadFromXml
 * fills the fields from attributes, keeps unknown or unparsable ones in xtraProperty, and loads
 * child elements recursively through ClassFactory. WriteXml writes every attribute only under the
 * All option. Under other options only the element and its children are written. MakeRn builds the
 * relative name from tDn, so tDn must be set by a constructor or by loading before the name is
 * formed.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections.Generic;

    public class DbgexpRsExportPol : ManagedObject { 
        /// <summary>
        /// Backing fields for the XML attributes of the same name. Only LoadFromXml and, for tDn,
        /// the third constructor assign them.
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
        /// Value MarkDirty assigns to dirtyMask0. WriteXml in this class checks only IsDirty and
        /// tests no single bit.
        /// </summary>
        const uint FLD_MASK0 =   0xf;
        public static string[] AccessPrivilege = {"admin"};

        public DbgexpRsExportPol()
        {
        }

        public DbgexpRsExportPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets tDn directly because TDn has no setter. This value later forms the relative name in
        /// MakeRn.
        /// </summary>
        public DbgexpRsExportPol(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string RType
        {
            get { return this.rType; }
        }

        public string State
        {
            get { return this.state; }
        }

        public string StateQual
        {
            get { return this.stateQual; }
        }

        public string TCl
        {
            get { return this.tCl; }
        }

        /// <summary>
        /// Read-only. tDn is a naming value (see TDnMeta), so the only ways to assign it are the
        /// constructor above or a load.
        /// </summary>
        public string TDn
        {
            get { return this.tDn; }
        }

        public string TType
        {
            get { return this.tType; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Unlike the destination relation, the allowed class names here are the dbgexp policy
        /// types plus defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpCoreP", "dbgexpExportP", "dbgexpTechSupOnD", "dbgexpTechSupP", "defaultValue", "unspecified"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Marked Naming rather than ReadWrite, which matches its use as the key inside the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),new AciVersion("1.0(2j)"), AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" } );

        /// <summary>
        /// The rn template embeds TDn in brackets, the same shape MakeRn produces. OutputOnly
        /// access and an empty child-class list set this class apart from the destination relation.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRsExportPol", "dbgexpRsExportPol", "rsexportPol-{[TDn]}",new AciVersion("1.0(2j)"), AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin",}, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,});
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgexpRsExportPol", option);
        }
        /// <summary>
        /// Under Dirty a clean object writes nothing, and a dirty one writes only the bare element
        /// and its children. xtraProperty entries loaded from XML are not written by this method
        /// under any option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All) {
                // Derives rn from dn when rn is empty, by stripping up to the last slash outside
                // brackets. So a/rsexportPol-[b/c] gives rsexportPol-[b/c], keeping the slash
                // inside the tDn part.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children follow the attributes, since XmlWriter accepts no attribute once content
            // has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement reads false on attribute
            // nodes. Without it, a self-closed element would be treated as having content.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle)
            ;
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                            // The derivation sees dn only if the dn attribute came before rn.
                            // Otherwise rn stays empty until WriteXml derives it.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // A repeated unknown attribute makes Add throw. The catch below then
                            // overwrites the entry, so the last value is kept.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception e) {
                    // Any failure in a case keeps the raw value as an extra property instead of
                    // ending the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }

            // Each child loads its own subtree up to its end tag, so the first EndElement met here
            // closes this element. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name chooses the class. The child is added to the list before it is
                // loaded.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        #region RN Formatter
/// <summary>
/// Wraps tDn in brackets. For example, tDn uni/x gives rsexportPol-[uni/x], and a null tDn gives
/// rsexportPol-[] because string.Format prints null as empty.
/// </summary>
public override string MakeRn()
        {
            return string.Format("rsexportPol-[{0}]", this.tDn)
            ;
        }
        #endregion
        public string MakePDn()
        {
            // Returns the constant dbgcont and uses none of the object's fields.
            return string.Format("{0}", "dbgcont")
            ;
        }
 
        static Dictionary<string, int> creationOrder = null;
    }
}
