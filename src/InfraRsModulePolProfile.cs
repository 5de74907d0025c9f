/*
 * Models a read-only relation object, named by the DN of its target (tDn), that is loaded from XML
 * and written back out. LoadFromXml copies each known attribute into its field, keeps unknown ones
 * in xtraProperty and builds child objects through ClassFactory. WriteXml writes attributes only
 * for the All option; with any other option it writes the bare element and its children, and with
 * Dirty it writes nothing for an object IsDirty reports as clean. MakeRn builds the relative name
 * from tDn in the form the Meta naming pattern describes.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci
{
    ///<summary>
    ///
    ///    Map to profile
    ///    
    ///</summary>
    public class InfraRsModulePolProfile : ManagedObject
    {
        /// <summary>
        /// childAction through tType mirror the XML attributes of the same names; LoadFromXml sets
        /// them all, and tDn can also come from the constructor that takes it.
        /// </summary>
        private string childAction;
        private string deplSt;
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
        /// Constructor for InfraRsModulePolProfile
        /// </summary>
        public InfraRsModulePolProfile()
        {
        }

        /// <summary>
        /// Constructor for InfraRsModulePolProfile
        /// </summary>
        public InfraRsModulePolProfile(ManagedObject pMo)
        {
            // pMo must not be null, since the next line calls a method on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Besides LoadFromXml, this is the only way to give tDn a value, because TDn has no
        /// setter; tDn is assigned after the parent has already added this object.
        /// </summary>
        public InfraRsModulePolProfile(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // MakeRn formats this value; string.Format writes a null tDn as empty, giving
            // "rsmodulePolProfile-[]".
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Sets the four bits 0x1 to 0x8 of dirtyMask0; WriteXml in this class never tests
            // individual bits.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string DeplSt
        {
            get
            {
                // A comma list of deployment states whose allowed tokens are listed in DeplStMeta.
                return deplSt;
            }
        }
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string RType
        {
            get
            {
                return rType;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// Targeted relation attribute.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }


        /// <summary>
        ///<p>Child object information.</p>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list LoadFromXml fills; the parent link of mo is left as
            // it is.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the class's XML element name; the overload below does all the writing.
            WriteXml(w, "infraRsModulePolProfile", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that IsDirty reports as clean writes nothing at all, and its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute in this class is written only for All, so a Dirty write of a dirty
            // object, or any other option, yields the element with no attributes followed by its
            // children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("deplSt", deplSt);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is unset it is taken from the last dn segment, so
                // "a/b/rsmodulePolProfile-[x]" gives "rsmodulePolProfile-[x]".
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
                // tDn is the naming value, yet it follows the same All-only rule as the rest.
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Children get the same option, even when this element carried no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element and stops with r on the matching end tag, or on
        /// the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is only meaningful on the element node, so it is captured before the
            // attribute loop moves the reader.
            bool b = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every known attribute is a plain string assignment that leaves dirtyMask0
                    // unchanged.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "deplSt":
                            {
                                deplSt = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "forceResolve":
                            {
                                forceResolve = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                                break;
                            }
                        case "rType":
                            {
                                rType = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // dn "uni/x/rsmodulePolProfile-[uni/infra/c]" gives
                                // "rsmodulePolProfile-[uni/infra/c]", because slashes inside
                                // brackets are skipped; this works only when the dn attribute
                                // precedes rn.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "state":
                            {
                                state = r.Value;
                                break;
                            }
                        case "stateQual":
                            {
                                stateQual = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "tCl":
                            {
                                tCl = r.Value;
                                break;
                            }
                        case "tDn":
                            {
                                tDn = r.Value;
                                break;
                            }
                        case "tType":
                            {
                                tType = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are kept under their name with the first
                                // letter raised by Utils.FirstCharUpper.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Every known case is a plain assignment, so the catch serves a failed Add in
                    // the default case, storing the value by indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (b)
            {
                // An empty element has no children and no end tag, so the child loop must not run.
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag reached here is this element's own only because each
                    // child's LoadFromXml stops at its own end tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped.
                    continue;
                }
                // The element name picks the class to build, and the new node is added to child
                // before it loads its own attributes and children.
                AciBase node = ClassFactory.CreateObject(r.Name);
                child.Add(node);
                node.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Naming property.
        /// </summary>
        public override string MakeRn()
        {
            // For tDn "uni/infra/cardprof-c1" this gives
            // "rsmodulePolProfile-[uni/infra/cardprof-c1]", the rsmodulePolProfile-{[TDn]} form
            // given in Meta.
            return string.Format("rsmodulePolProfile-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // string.Format with no placeholders returns the text unchanged, so this always
            // returns "None".
            return string.Format("None");
        }

        /// <summary>
        /// The same two privilege names appear again in the Meta declaration below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Accepts a comma list of the listed deployment tokens, up to eleven followed by commas
        /// plus one last, such as "delivered" or "node-not-ready,policy-deployment-failed", and
        /// also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Each AciPropertyMeta pairs the .NET property name with its XML attribute name, its type,
        /// an access mode and, where given, a pattern or a list of named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an optional
        /// three-digit fraction and an optional plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts a comma list of up to three of created, modified and deleted, such as
        /// "created,deleted", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The named values are defaultValue, infraAccCardP and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","infraAccCardP","unspecified"}, new string[] { "0-4294967295"});
        /// <summary>
        /// The only meta with Naming access, matching tDn's role in MakeRn and the {[TDn]} part of
        /// the Meta pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name"}, new string[] { "0-4294967295"});

        /// <summary>
        /// Class metadata: the element name infraRsModulePolProfile, the naming pattern built from
        /// TDn, OutputOnly access, three class names and the property metas in ordinal order of
        /// their XML names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsModulePolProfile", "infraRsModulePolProfile", "rsmodulePolProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricCreatedBy", "FaultCounts", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Four bits from 0x1 to 0x8 together; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }
}
