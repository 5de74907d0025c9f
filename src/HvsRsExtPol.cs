/*
 * Maps one hvsRsExtPol object between XML and memory. Its attribute set and metadata match those
 * of hvsRsEpPD, except that tCl lists hvsExtPol as an allowed value. LoadFromXml copies known
 * attributes into private fields, puts other attributes into xtraProperty, and turns each nested
 * element into a child through ClassFactory. WriteXml emits the attributes in a fixed order and
 * then the children, subject to the option and the dirty state set through MarkDirty.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// The fields dn, rn, status, child, xtraProperty and dirtyMask0 are not declared in this class
    /// and are inherited from ManagedObject.
    /// </summary>
    public class HvsRsExtPol : ManagedObject
    {
        /// <summary>
        /// These hold raw attribute strings, null until loaded; no validation against the metas
        /// happens in this class.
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
        /// MarkDirty writes this value into dirtyMask0; 15 sets bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values listed here are plain strings; nothing in this class compares
        /// forceResolve against them.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        /// <summary>
        /// rn shares dn's pair of numbers, 0 and 256, as does tDn below.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values for tCl here are defaultValue, hvsExtPol and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hvsExtPol", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The metas appear in the same order as the attributes in WriteXml, which also writes
        /// childAction without a meta; the privilege array equals AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRsExtPol", "hvsRsExtPol", "rsExtPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-connectivity" }, 
            new AciPropertyMeta[] { HvsRsExtPol.DnMeta,  HvsRsExtPol.ForceResolveMeta,  HvsRsExtPol.LcOwnMeta,  HvsRsExtPol.ModTsMeta,  HvsRsExtPol.RTypeMeta,  HvsRsExtPol.RnMeta,  HvsRsExtPol.StateMeta,  HvsRsExtPol.StateQualMeta,  HvsRsExtPol.StatusMeta,  HvsRsExtPol.TClMeta,  HvsRsExtPol.TDnMeta,  HvsRsExtPol.TTypeMeta});

        /// <summary>
        /// Creates a detached object with all fields null.
        /// </summary>
        public HvsRsExtPol()
        {

        }

        /// <summary>
        /// The parent link is set before the object is added to pMo; passing null fails when
        /// AddManagedObject is called.
        /// </summary>
        public HvsRsExtPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This replaces the whole mask with 15 instead of adding bits, so earlier bits above the
        /// low four are lost.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml assigns these fields in this class, so there are no setters to keep in
        /// sync.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }

        /// <summary>
        /// Appends without setting mo's parent, in contrast to the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses the default element name hvsRsExtPol.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "hvsRsExtPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object returns before anything is written, so its children
            // are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // Attributes appear only for WriteXmlOption.All; for every other option the element is
            // written without attributes but still holds its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            if(option == WriteXmlOption.All)
            {
                // An empty rn with a non-empty dn is replaced by the tail of dn after its last
                // slash at bracket depth zero; for example, p/q-[r/s]/rsExtPol yields rsExtPol. If
                // dn has no slash outside brackets, the whole dn is used.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // Child content must follow every attribute, since XmlWriter rejects an attribute once
            // content has been written.
            childWriteXml(w, option);

            w.WriteEndElement();

        }

        /// <summary>
        /// r must be on this object's start element; on return, the element's end tag has been
        /// consumed unless the element was self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while still on the element, because after moving to an attribute
            // IsEmptyElement is false.
            bool bChild = r.IsEmptyElement;

            // Stored first so that this object and every child built below share the same handle.
            SetHandle(Acihandle);
            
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
                            // dn is read from this object's current state, so a dn attribute that
                            // appears after rn is not used for this derivation.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                            // A name that matches no case is stored with its first character
                            // uppercased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    
                }
                catch
                {
                    // When the try throws, as Add can for a duplicate key, the indexer assignment
                    // records the value anyway, overwriting the earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading stops here.
            if (bChild)
                return;

            while (r.Read())
            {
                // Children consume their own subtrees, so this end element is the one closing this
                // object.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Only element nodes become children; text and whitespace are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory picks the child's type from the element name.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                // The child is put in the list before loading, so a partly loaded child remains in
                // the list if its load throws.
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed string "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            string MakePDn = String.Format("None");
            return MakePDn;
        }
    }
}
