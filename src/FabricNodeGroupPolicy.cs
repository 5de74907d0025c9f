/*
 * Models a fabricNodeGroupPolicy managed object named by a policyDn, which MakeRn wraps in square
 * brackets to form "policy-[...]". Its Meta declares no child classes, yet LoadFromXml still
 * creates a child for any nested element it meets. An object can be built empty, attached to a
 * parent, or attached to a parent with its policyDn. After construction the fields change only
 * when LoadFromXml reads attribute values, and WriteXml writes those values back as attributes,
 * then the children.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///The class represents a collection of managed object.
    ///</summary>
    public class FabricNodeGroupPolicy : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Naming value; set by the three-argument constructor or by LoadFromXml.
        /// </summary>
        private string policyDn;
        
        /// <summary>
        /// Low four bits; MarkDirty assigns exactly this value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        #region    AciPropertyMetadata
        ///<Summary>
        ///Indicates whether the managed object can be accessed by users with read-write or read-only privileges
        ///</Summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Date-time text in the form YYYY-MM-DDThh:mm:ss, with optional milliseconds and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming property: PolicyDn supplies the bracketed part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta PolicyDnMeta = new AciPropertyMeta("PolicyDn", "policyDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// At most three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        #endregion MetaData

        #region    MOMeta
        /// <summary>
        /// The child class list is empty. The rn pattern "policy-{[PolicyDn]}" matches the
        /// bracketed form MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeGroupPolicy", "fabricNodeGroupPolicy", "policy-{[PolicyDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, PolicyDnMeta, RnMeta, StatusMeta });

        #endregion MOMeta

        #region Constructor

        public FabricNodeGroupPolicy()
           {
           }

        /// <summary>
        /// Sets the parent link, then registers with the parent; policyDn stays null.
        /// </summary>
        public FabricNodeGroupPolicy(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
         }

        /// <summary>
        /// policyDn is assigned only after the object is registered with its parent, so it is still
        /// null during AddManagedObject.
        /// </summary>
        public FabricNodeGroupPolicy(ManagedObject pMo, string policyDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.policyDn = policyDn;
        }

        #endregion Constructor

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with the mask, dropping any other bits.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string PolicyDn
        {
            get
            {
                return this.policyDn;
            }
        }

        #endregion Property

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeGroupPolicy", option);
        }


        /// <summary>
        /// Attributes, including policyDn, are written only with WriteXmlOption.All. Dirty returns
        /// early when IsDirty reports false, and other options emit just the element and its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", (childAction == null) ? null : childAction.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", (dn == null) ? null : dn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", (lcOwn == null) ? null : lcOwn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", (modTs == null) ? null : modTs.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyDn", (policyDn == null) ? null : policyDn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    // Derives rn from dn when rn is empty. Slashes inside brackets raise the depth
                    // and cannot end the stripped prefix, so
                    // "uni/fabric/grp/policy-[uni/fabric/pol]" yields "policy-[uni/fabric/pol]"
                    // rather than "pol]".
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ((rn == null) ? null : rn.ToString()));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", (status == null) ? null : status.ToString());
                }
            
			// Children are emitted inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
        }
		
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is on the element, because attribute nodes never report
            // IsEmptyElement as true.
            var IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "policyDn":
                        this.policyDn = r.Value;
                        break;
                    case "rn":
                        // Works from dn only if dn was read earlier in this element; otherwise an
                        // empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                        default:
                            // Unrecognised attributes are kept in xtraProperty under a name whose
                            // first character is upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // On any exception in the switch, such as a duplicate key in Add, the value is
                    // stored by indexer, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, with no children to read.
            if (IsEmptyElement){ return; }
            while (r.Read())
            {
            // End of Element
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            // Skips every node that is not an element, such as text or whitespace.
            if (r.NodeType != XmlNodeType.Element) { continue; }
            AciBase t = ClassFactory.CreateObject(r.Name);
            this.child.Add(t);
            // The child loads its own subtree and stops at its end tag, so this loop resumes with
            // the next sibling.
            t.LoadFromXml(r,Acihandle);
            }
        }
		
        public override string MakeRn()
        {
                // policyDn "uni/fabric/pol" gives "policy-[uni/fabric/pol]"; a null policyDn gives
                // "policy-[]".
                return string.Format("policy-[{0}]", policyDn);
        }

        public string MakePDn()
        {
                // Returns the literal text "None", not a path built from any field.
                return string.Format("None");
        }
    }
}
