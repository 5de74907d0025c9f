using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// class to access managed object fabricRsLeCardPGrp
    ///</summary>
    public class FabricRsLeCardPGrp : ManagedObject
    {
        /// <summary>
        /// Privileges needed to access this object; the same pair is passed to Meta below.
        /// </summary>
        public static  string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        ///<summary>
        ///dn(read-only) DN
        /// This is an attribute in the dnProp category.
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        ///<summary>
        ///forceResolve(read-only).
        /// This is an attribute in the policy category. Whether to force resolution.
        ///</summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        ///<summary>
        ///lcOwn(read-only).
        /// This is an attribute in the policy category. This indicates whether the object was created by a local user, a policy, or told to replicate by a remote controller.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        ///<summary>
        ///modTs(read-only).
        /// This is an attribute in the policy category. This is the timestamp for the last modification to any property on this object.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        ///<summary>
        ///monPolDn(read-only) Monitoring policy attached to this observable object
        /// This is an attribute in the dnProp category.
        ///</summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        ///<summary>
        ///rType(read-only).
        /// This is an attribute in the policy category. This is the resolution type.
        ///</summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        ///<summary>
        ///rn(read-only) Rn
        /// This is an attribute in the namingProp category. Should be equal to the part of the dn which corresponds to this object
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        ///<summary>
        ///state(read-only).
        /// This is an attribute in the policy category. This is the current state of the resolution.
        ///</summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        ///<summary>
        ///stateQual(read-only).
        /// This is an attribute in the policy category. This is extra detail about the current resolution state.  This is only used for state "missing-target".
        ///</summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        ///<summary>
        ///status(read-write).
        /// This is an attribute in the hidden category.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        ///<summary>
        ///tCl(read-only).
        /// This is an attribute in the policy category. This is the the type of target (MO class) being resolved.
        ///</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricLeCardPGrp", "unspecified" }, new string[] { "0-4294967295" });

        ///<summary>
        ///tDn(read-write) Target Dn
        /// This is an attribute in the policy category. This is a direct pointer to the managed object being in the relationship.
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        ///<summary>
        ///tType(read-only).
        /// This is an attribute in the policy category. This is the method used to resolve the target.
        ///</summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        ///<summary>
        ///uid(read-only).
        /// This is an attribute in the policy category. A unique ID.
        ///</summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the class name, the XML element name and "rsleCardPGrp" as the relative
        /// name. The property list covers every attribute that LoadFromXml reads except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsLeCardPGrp", "fabricRsLeCardPGrp", "rsleCardPGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        /// <summary>
        /// Constructor
        /// </summary>
        public FabricRsLeCardPGrp()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FabricRsLeCardPGrp(ManagedObject pMo)
        {
            // pMo must not be null. The new object is linked to its parent and also added to the
            // parent's collection, so the parent writes it out as a child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Method to mark a managed object dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all five tracked bits: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes and
            // 0x10 tDn. A Dirty write then emits all of them.
            dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// The read-only fields are set only by LoadFromXml and have no setters. Changing them
        /// locally never marks the object dirty.
        /// </summary>
        private string childAction; protected internal string ChildAction { get { return childAction; } }
        private string forceResolve; public string ForceResolve { get { return forceResolve; } }
        private string lcOwn; public string LcOwn { get { return lcOwn; } }
        private string modTs; public string ModTs { get { return modTs; } }
        private string monPolDn; public string MonPolDn { get { return monPolDn; } }
        private string rType; public string RType { get { return rType; } }
        private string state; public string State { get { return state; } }
        private string stateQual; public string StateQual { get { return stateQual; } }
        private string tCl; public string TCl { get { return tCl; } }

        private string tDn;

        public string TDn
        {
            get { return tDn; }
            // Setting tDn marks bit 0x10 so a Dirty write emits it. Assigning the same value still
            // sets the bit.
            set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; }
        }

        private string tType; public string TType { get { return tType; } }
        private ushort uid; public ushort Uid { get { return uid; } }
        /// <summary>
        /// Bit 4 is tDn's place in dirtyMask0 and must match the mask checked in WriteXml.
        /// </summary>
        const uint FLD_MASK0_TDN = (1u << 4);
        /// <summary>
        /// Covers bits 0 to 4, the same value MarkDirty assigns.
        /// </summary>
        const uint FLD_MASK0 = 0x1fu;


        /// <summary>
        /// Method to add a child to the children collection
        /// </summary>
        ///<param name= "mo">child managed object</param>
        public void AddChild(ManagedObject mo)
        {
            // The child is appended without setting its parent. Adding the same object twice
            // writes it twice.
            child.Add(mo);
        }

        /// <summary>
        /// Write (serialize) a ACI model object to a xml file
        /// </summary>
        ///<param name= "w">XmlWriter instance</param>
        ///<param name= "option">serialization option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name, which must match the name ClassFactory maps back
            // to this type on load.
            WriteXml(w, "fabricRsLeCardPGrp", option);
        }


        /// <summary>
        /// Write (serialize) a ACI model object to a xml file with a specific element name
        /// </summary>
        ///<param name= "w">XmlWriter instance</param>
        ///<param name= "localName">specific element name</param>
        ///<param name= "option">serialization option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its element. Its children are
            // skipped as well, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction and the other read-only attributes are written only in All mode, so a
            // Dirty write never sends them back.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            // dn is written in every mode except Dirty. In Dirty mode it is written only when bit
            // 0x1 is set.
            if (option != WriteXmlOption.Dirty || 0 < (dirtyMask0 & 0x1u))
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }

            // If rn is empty, it is taken from the part of dn after the last slash. For example,
            // dn "a/b/rsleCardPGrp" gives "rsleCardPGrp". A dn with no slash is used whole.
            if (option != WriteXmlOption.Dirty || 0 < (dirtyMask0 & 0x2u))
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            // status goes out under bit 0x4. It is the one read-write attribute besides tDn.
            if (option != WriteXmlOption.Dirty || 0 < (dirtyMask0 & 0x4u))
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            // tDn is the relation's target and is written when its setter has run or in any
            // non-Dirty mode.
            if (option != WriteXmlOption.Dirty || 0 < (dirtyMask0 & FLD_MASK0_TDN))
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // XmlConvert gives the same invariant text that XmlConvert.ToUInt16 parses on
                // load.
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Unrecognised attributes kept from loading are written back with their first letter
            // lowered, restoring the wire name. They share bit 0x8.
            if (option != WriteXmlOption.Dirty || 0 < (dirtyMask0 & 0x8u))
            {
                foreach (string attr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);
                }
            }

            // Children are written before the end element, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads (de-serializes) a ACI model object from a xml file
        /// </summary>
        ///<param name= "r">XmlReader instance</param>
        ///<param name= "acihandle">handle to ACIsession instance</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool skipped = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Values are stored as received and none sets dirtyMask0. A freshly loaded object
            // counts as clean unless it is marked afterwards.
            while (r.MoveToNextAttribute())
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if dn came earlier in the attribute
                            // order. If rn comes first, an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // A uid outside 0 to 65535 or not numeric throws. The catch below then
                            // keeps the raw text as an extra attribute instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored with the first letter raised.
                            // WriteXml lowers it again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no children and no end element, so reading further would
            // consume the next sibling.
            if (skipped) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's own LoadFromXml consumes up to its end element, so the first
                    // end element seen here closes this object.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The result must derive from AciBase, or
                    // the cast throws.
                    AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(aciobj);
                    aciobj.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Maps each attribute name to a fixed number.
        /// </summary>
        private static Dictionary<string, int> propMap = new Dictionary<string, int>() { { "dn", 12 }, { "forceResolve", 17 }, { "lcOwn", 22 }, { "modTs", 27 }, { "monPolDn", 33 }, { "rType", 41 }, { "rn", 46 }, { "state", 50 }, { "stateQual", 56 }, { "status", 65 }, { "tCl", 72 }, { "tDn", 76 }, { "tType", 81 }, { "uid", 87 } };

        ///<summary>
        /// This method gives the user-defined DN based on the admin-defined naming properties in the DN
        ///</summary>
        public string MakePDn()
        {
            // Always returns "None".
            string dn = String.Format("None");
            return dn;
        }
    }
}
