using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Relationship object from a node instance to its device context; every attribute is read-only
    /// and the class is output-only, so it is normally filled from controller XML rather than built
    /// for sending.
    /// </summary>
    public class VnsRsNodeInstToLDevCtx : ManagedObject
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
        /// Low four bits set (15 = 1+2+4+8); no setter here ORs any single bit in, so the mask only
        /// changes through MarkDirty or the base class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public VnsRsNodeInstToLDevCtx()
        {
        }

        /// <summary>
        /// Registers this object as a child of pMo in both directions; pMo must not be null, since
        /// it is dereferenced here.
        /// </summary>
        public VnsRsNodeInstToLDevCtx(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        /// <summary>
        /// Flags every tracked field at once, so a later Dirty write treats the whole object as
        /// changed.
        /// </summary>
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
        public string TDn { get { return tDn; } }

        // This is only for injected casses (i.e igmp, coop), the class indicates the target class type, default is mo, meaning target namespace is aci classic while naming refers to the MO naming (or class name) in other namespace (such as igmp) terminology changes to target type, with possible values being changed from mo to local, name and service.
        public string TType { get { return tType; } }

        #region "Meta"
        /// <summary>
        /// Same privilege list as the one passed to Meta below; keep the two in step when editing
        /// either.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };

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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "unspecified", "vnsLDevCtx" }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "all", "defaultValue", "mo", "name" }, new string [] { "0-4294967295" });

        /// <summary>
        /// OutputOnly matches every property being ReadOnly except Status and TDn, which have no
        /// public setter in this class anyway.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsNodeInstToLDevCtx", "vnsRsNodeInstToLDevCtx", "rsNodeInstToLDevCtx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { VnsRsNodeInstToLDevCtx.DnMeta, VnsRsNodeInstToLDevCtx.ForceResolveMeta, VnsRsNodeInstToLDevCtx.LcOwnMeta, VnsRsNodeInstToLDevCtx.ModTsMeta, VnsRsNodeInstToLDevCtx.MonPolDnMeta, VnsRsNodeInstToLDevCtx.RTypeMeta, VnsRsNodeInstToLDevCtx.RnMeta, VnsRsNodeInstToLDevCtx.StateMeta, VnsRsNodeInstToLDevCtx.StateQualMeta, VnsRsNodeInstToLDevCtx.StatusMeta, VnsRsNodeInstToLDevCtx.TClMeta, VnsRsNodeInstToLDevCtx.TDnMeta, VnsRsNodeInstToLDevCtx.TTypeMeta });

        /// <summary>
        /// Declared but never read or assigned in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vnsRsNodeInstToLDevCtx", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }


            // Every attribute below is written only for the All option; a Dirty write of a dirty
            // object therefore emits just the bare element and its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // When rn is unset but dn is known, rn is taken as the last dn segment, e.g. dn
            // "uni/tn-a/x/rsNodeInstToLDevCtx" gives "rsNodeInstToLDevCtx".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first, then nested child elements until the matching end tag; the
        /// reader is left on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before MoveToNextAttribute moves the reader off the element, after
            // which IsEmptyElement no longer describes it.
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
                            // The fallback to dn only works if the dn attribute came earlier in
                            // the element, because dn is read in attribute order.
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
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in a case is swallowed by storing the raw value as an extra
                    // property; if that Add also throws, the exception escapes the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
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

                // Element name decides the child type; each child reads its own subtree from the
                // current reader position.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text "None"; no parent dn is built from any field.
        /// </summary>
        public string MakePDn()
        {
            return String.Format(@"None");
        }
        #endregion
    }
}
