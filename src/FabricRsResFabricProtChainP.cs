/*
 * Represents one fabricRsResFabricProtChainP object as a tree node that can be read from XML and
 * written back out. LoadFromXml copies each attribute of the current element into a matching
 * private string field and keeps unknown attributes in xtraProperty. It then builds one child
 * object through ClassFactory for each nested element and loads that child recursively. WriteXml
 * emits the element again: under WriteXmlOption.All it writes every attribute, under Dirty it
 * writes none, and in both cases it then writes the children through childWriteXml. The fields
 * have only getters, so within this class they change only through loading, and the static meta
 * tables describe each attribute's name, access and listed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation from the fabric to a protection chain policy.
    /// </summary>
    public class FabricRsResFabricProtChainP : ManagedObject
    {
        /// <summary>
        /// Defines the child action value in the request.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Specifies that resolution is based on the default policy.
        /// </summary>
        private string forceResolve;
        /// <summary>
        /// Lifecycle owner of the object.
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// Specifies the time when the MO configuration is modified.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Distinguished name of the monitoring policy.
        /// </summary>
        private string monPolDn;
        /// <summary>
        /// Type of target for which to resolve a connection, target kind.
        /// </summary>
        private string rType;
        /// <summary>
        /// State of connection between the source and target.
        /// </summary>
        private string state;
        /// <summary>
        /// Indicates the state of connection between source and target.
        /// </summary>
        private string stateQual;
        /// <summary>
        /// Class of the target.
        /// </summary>
        private string tCl;
        /// <summary>
        /// Specifies the context holding this connection.
        /// </summary>
        private string tContextDn;
        /// <summary>
        /// Distinguished name of the target.
        /// </summary>
        private string tDn;
        /// <summary>
        /// Target relative name of the source target.
        /// </summary>
        private string tRn;
        /// <summary>
        /// For internal use only.
        /// </summary>
        private string tType;
        /// <summary>
        /// Name of the target policy.
        /// </summary>
        private string tnFabricProtChainPName;


        /// <summary>
        /// Leaves every field null and sets no parent; the object gets its values later, for
        /// example when LoadFromXml reads an element into it.
        /// </summary>
        public FabricRsResFabricProtChainP()
        {
        }

        /// <summary>
        /// Constructor for FabricRsResFabricProtChainP class.
        /// </summary>
        public FabricRsResFabricProtChainP(ManagedObject pMo)
        {
            // Records pMo as the parent first and then asks pMo to add this object, so one call
            // both links upward and registers the object with its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Method to mark the object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing into it, so any bits set before are
            // replaced by FLD_MASK0, which is 15, the low four bits; WriteXml under the Dirty
            // option consults IsDirty before writing anything.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Child Action property.
        /// </summary>
        protected internal string ChildAction
        {
            // Protected internal, unlike the other properties, so only this assembly and
            // subclasses can read the child action; like every property here it has no setter.
            get{ return childAction; }
        }
        /// <summary>
        /// ForceResolve property.
        /// </summary>
        public string ForceResolve
        {
            // Returns the raw forceResolve text; ForceResolveMeta names defaultValue, false, no,
            // true and yes, but nothing in this class checks a loaded value against that list.
            get{ return forceResolve; }
        }
        /// <summary>
        /// LcOwn property.
        /// </summary>
        public string LcOwn
        {
            // LcOwnMeta names defaultValue, implicit, local, policy, replica and resolveOnBehalf;
            // the getter returns whatever string was loaded, or null if the attribute was absent.
            get{ return lcOwn; }
        }
        /// <summary>
        /// ModTs property.
        /// </summary>
        public string ModTs
        {
            get{ return modTs; }
        }
        /// <summary>
        /// MonPolDn property.
        /// </summary>
        public string MonPolDn
        {
            get{ return monPolDn; }
        }
        /// <summary>
        /// RType property.
        /// </summary>
        public string RType
        {
            get{ return rType; }
        }
        /// <summary>
        /// State property.
        /// </summary>
        public string State
        {
            // StateMeta names formed, unformed, missing-target, invalid-target and defaultValue
            // for this attribute.
            get{ return state; }
        }
        /// <summary>
        /// StateQual property.
        /// </summary>
        public string StateQual
        {
            // StateQualMeta names none, default-target, mismatch-target and defaultValue.
            get{ return stateQual; }
        }
        /// <summary>
        /// TCl property.
        /// </summary>
        public string TCl
        {
            // TClMeta names fabricProtChainP, unspecified and defaultValue as the target class
            // values.
            get{ return tCl; }
        }
        /// <summary>
        /// TContextDn property.
        /// </summary>
        public string TContextDn
        {
            get{ return tContextDn; }
        }
        /// <summary>
        /// TDn property.
        /// </summary>
        public string TDn
        {
            get{ return tDn; }
        }
        /// <summary>
        /// TRn property.
        /// </summary>
        public string TRn
        {
            get{ return tRn; }
        }
        /// <summary>
        /// TType property.
        /// </summary>
        public string TType
        {
            // TTypeMeta names all, mo, name and defaultValue.
            get{ return tType; }
        }
        /// <summary>
        /// TnFabricProtChainPName property.
        /// </summary>
        public string TnFabricProtChainPName
        {
            // Apart from status, this is the only attribute whose meta entry is ReadWrite; its
            // pattern is a run of up to 64 letters, digits, hyphens, dots, colons and underscores.
            get{ return tnFabricProtChainPName; }
        }
        

        /// <summary>
        /// Adds a child ManagedObject to the FabricRsResFabricProtChainP instance.
        /// </summary>
        /// <param name="mo">ManagedObject to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends mo to the child list; unlike the constructor that takes a parent, it
            // sets no parent link on mo.
            child.Add(mo);
        }

        /// <summary>
        /// Supplies the element name fabricRsResFabricProtChainP, the same XML name that Meta
        /// carries, and forwards to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResFabricProtChainP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children, so a clean node keeps its dirty descendants out of the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so under Dirty, or any other option,
            // the element is written bare and only its children carry content.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last slash that is not inside square brackets. The balancing group d counts
                // open brackets, and the conditional fails the match while any remain open. For dn
                // uni/fabric/rsresFabricProtChainP this writes rsresFabricProtChainP, and for
                // a/b/x-[c/d] it writes x-[c/d]. A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tType", this.tType);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("tnFabricProtChainPName", this.tnFabricProtChainPName);
            }

            // Children receive the same option, so under Dirty the same skip rule applies one
            // level down in classes written like this one.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false; the saved value later decides whether the child loop
            // runs.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child loaded below, so
            // the whole subtree shares the handle given here, which is null by default.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute name maps to its field; dn, rn and status are fields
                    // held outside this class.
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
                            // An empty rn is rebuilt from dn with the same bracket-aware pattern
                            // as WriteXml, but only if dn is already set. That holds when the dn
                            // attribute came earlier in the element or dn was set before loading;
                            // otherwise the empty value is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tContextDn":
                            this.tContextDn = r.Value; 
                            break;
                        case "tDn":
                            this.tDn = r.Value; 
                            break;
                        case "tRn":
                            this.tRn = r.Value; 
                            break;
                        case "tType":
                            this.tType = r.Value; 
                            break;
                        case "tnFabricProtChainPName":
                            this.tnFabricProtChainPName = r.Value; 
                            break;
                        default:
                            // Attributes this class does not declare are kept in xtraProperty,
                            // keyed by the name after Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // If handling an attribute throws, the value is stored in xtraProperty by
                    // indexer assignment instead of Add, which places it under the key even where
                    // Add could not.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }

            // After the attributes, each Read advances through the element's content; text,
            // comments and whitespace are skipped, and if the stream ends before an end tag the
            // loop simply stops.
            while (r.Read())
            {
                // Nested elements are consumed by their own LoadFromXml, so the first end tag seen
                // at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to build. The object is added to child before
                // it loads, and it loads with the reader still on its start tag so it can read its
                // own attributes and content.
                AciBase mainMO = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)mainMO);
                mainMO.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// This method gets the parent DN.
        /// </summary>
        public string MakePDn()
        {
            // Returns the fixed parent dn uni/fabric without using any field; with no format
            // arguments, string.Format returns the text as written.
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// Lists admin, the same privilege set passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta gives the property name, its XML attribute name, type, version and
        /// access; the later string arguments carry, where given, a regular-expression pattern, a
        /// list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The modTs pattern describes a year-month-day date, a T, hour:minute:second, an optional
        /// three-digit fraction and an optional +hh:mm offset; never and defaultValue are the
        /// listed names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is ReadWrite, and its pattern takes up to three of created, modified and deleted
        /// separated by commas, as in created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricProtChainP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TnFabricProtChainPNameMeta = new AciPropertyMeta("TnFabricProtChainPName", "tnFabricProtChainPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: the CLR and XML class names, the short name
        /// rsresFabricProtChainP, OutputOnly access, three related class names, the admin privilege
        /// and sixteen property descriptors, which include Dn, Rn and Status but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResFabricProtChainP", "fabricRsResFabricProtChainP", "rsresFabricProtChainP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFabricProtChainPNameMeta });

        /// <summary>
        /// Define private constant properties.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Numbers fifteen attribute names from 0 to 14 in ordinal name order; unlike Meta, it
        /// includes childAction and leaves out dn and rn.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() { { "childAction", 0 }, { "forceResolve", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "monPolDn", 4 }, { "rType", 5 }, { "state", 6 }, { "stateQual", 7 }, { "status", 8 }, { "tCl", 9 }, { "tContextDn", 10 }, { "tDn", 11 }, { "tRn", 12 }, { "tType", 13 }, { "tnFabricProtChainPName", 14 } };

    }

}
