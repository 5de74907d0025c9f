using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Relationship object from a node to a function profile; unlike the device-context one it is
    /// input-output and tDn can be set, so it can be sent back with only changed fields.
    /// </summary>
    public class VnsRsNodeToAbsFuncProf : ManagedObject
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
        private ushort uid;
        /// <summary>
        /// Bit 16 marks tDn; bits 1, 2, 4 and 8 are read in WriteXml for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 31 = 1+2+4+8+16, every bit WriteXml tests, so MarkDirty causes a Dirty write to include
        /// all of them.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public VnsRsNodeToAbsFuncProf()
        {
        }

        /// <summary>
        /// Links this object to pMo both ways; pMo must not be null.
        /// </summary>
        public VnsRsNodeToAbsFuncProf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // If unset, retains its current value (none, local, service, implicit, policy or replica), when created terminology changes to
        protected internal string ChildAction { get { return childAction; } }

        // If true the releationship will be resolved even if a fault-free path is not found, when read true, yes and false, no will display
        public string ForceResolve { get { return forceResolve; } }

        // If the value is not local terminology changes to
        public string LcOwn { get { return lcOwn; } }

        // Deployment timestamp, when the Modified timestamp never terminology changes to
        public string ModTs { get { return modTs; } }

        // Distinguished name of Monitoring or Statistics Policy, which is associated with the Tenant which contains property Target-dn. Terminology changes to Distinguished Name
        public string MonPolDn { get { return monPolDn; } }

        // The full type information of relationship target, when read as mo it refers to managed object, the reference is based on Managed object Distinguished Name (DN). Reference of type Name is based on the user given  MO Name when read and is valid only for the MO  pointed by this relation. Reference of type Local is based on the same relative Distinguished Name of the source instance. Reference of type Service is based on the Distinguish Name of service provider. terminology changes to
        public string RType { get { return rType; } }

        // The state of the relation history, where formed means the relation with the target is established, unformed means a relation with the target is not established, missing-target indicates the target is not created, invalid-target indicates the target is invalid terminology changes to
        public string State { get { return state; } }

        // State qualifiers, whichadds to state, describes a second-level state, the value currently is defined for only target importing. terminology changes to rsetStateQual
        public string StateQual { get { return stateQual; } }

        // An attribute representing target class terminology changes to target class
        public string TCl { get { return tCl; } }

        // The dn of the target instance terminology changes to target dn
        public string TDn
        {
            get
            {
                return tDn;
            }
            set
            {
                tDn = value;
                // Ors in rather than assigns, so other pending dirty bits survive; setting the
                // same value still marks tDn changed.
                dirtyMask0 |= FLD_MASK0_TDN;
            }
        }

        // This is only for injected casses (i.e igmp, coop), the class indicates the target class type, default is mo, meaning target namespace is aci classic while naming refers to the MO naming (or class name) in other namespace (such as igmp) terminology changes to target type, with possible values being changed from mo to local, name and service.
        public string TType { get { return tType; } }
        /// <summary>
        /// Parsed from XML as an unsigned 16-bit number, range 0 to 65535.
        /// </summary>
        public ushort Uid { get { return uid; } }

        #region "Meta"
        public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "local", "mo", "service" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "default-target", "defaultValue", "mismatch-target", "none" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "unspecified", "vnsAbsFuncProf" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "all", "defaultValue", "mo", "name" }, new string [] { "0-4294967295" });
        /// <summary>
        /// Uid is a ushort, unlike the other string properties; WriteXml and LoadFromXml convert it
        /// with XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// InputOutput, unlike the device-context relation, matching the writable TDn setter.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsNodeToAbsFuncProf", "vnsRsNodeToAbsFuncProf", "rsNodeToAbsFuncProf", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { VnsRsNodeToAbsFuncProf.DnMeta, VnsRsNodeToAbsFuncProf.ForceResolveMeta, VnsRsNodeToAbsFuncProf.LcOwnMeta, VnsRsNodeToAbsFuncProf.ModTsMeta, VnsRsNodeToAbsFuncProf.MonPolDnMeta, VnsRsNodeToAbsFuncProf.RTypeMeta, VnsRsNodeToAbsFuncProf.RnMeta, VnsRsNodeToAbsFuncProf.StateMeta, VnsRsNodeToAbsFuncProf.StateQualMeta, VnsRsNodeToAbsFuncProf.StatusMeta, VnsRsNodeToAbsFuncProf.TClMeta, VnsRsNodeToAbsFuncProf.TDnMeta, VnsRsNodeToAbsFuncProf.TTypeMeta, VnsRsNodeToAbsFuncProf.UidMeta });

        /// <summary>
        /// Declared but never read or assigned in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vnsRsNodeToAbsFuncProf", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }


            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            // For All and for any option other than Dirty this is written unconditionally; under
            // Dirty only when bit 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // Derives rn from the last dn segment when rn is empty, e.g. dn
            // "uni/a/rsNodeToAbsFuncProf" gives "rsNodeToAbsFuncProf".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            // Under Dirty, tDn is sent only after the setter or MarkDirty has set bit 16.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            // An unset uid is written as "0", since a ushort defaults to zero rather than being
            // absent.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
            {
                // Extra properties are written back with a lower-case first letter, reversing the
                // upper-casing done on load, e.g. "Foo" becomes "foo".
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                    foreach (var pair in xtraProperty)
                    {
                        w.WriteAttributeString(Utils.FirstCharLower(pair.Key), pair.Value);
                    }
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before moving through the attributes, because afterwards the reader is no
            // longer on the element itself.
            bool isEmpty = r.IsEmptyElement;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Falls back to dn only when dn appeared before rn among the
                            // attributes.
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
                        case "uid":
                            // A value that is not a whole number in 0 to 65535 throws here, and
                            // the catch stores the raw text as an extra property "Uid", leaving
                            // uid at 0.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // Self-closing element: no child content or end tag to read.
            if (isEmpty)
                return;

            while (r.Read())
            {
                // if we find an enclosing element
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    // or if this is our own element, then this is the end
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // Each child consumes its own subtree including its end tag, so the loop only sees
                // this element's own closing tag as an end element.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"None");
        }
        #endregion
    }
}
