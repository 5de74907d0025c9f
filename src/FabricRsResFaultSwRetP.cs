/*
 * Models one fabricRsResFaultSwRetP object that is built from an XML element and written back out
 * as one. Loading walks the element's attributes into private string fields and sends unrecognised
 * ones to xtraProperty. It then creates one child per nested element through ClassFactory and
 * loads each child recursively. Writing mirrors this: under WriteXmlOption.All every attribute and
 * then every child is emitted, while under Dirty a clean object is skipped and a dirty one is
 * written without attributes. Static AciPropertyMeta entries and the AciMoMeta record describe the
 * attributes and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation from the fabric to a fault retention policy.
    /// </summary>
    public class FabricRsResFaultSwRetP : ManagedObject
    {
        /// <summary>
        /// Defines the child action value in the request.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Raw forceResolve text; ForceResolveMeta names defaultValue, false, no, true and yes, and
        /// nothing in this class checks a loaded value against that list.
        /// </summary>
        private string forceResolve;
        /// <summary>
        /// Lifecycle owner of the object.
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// Raw modTs text, kept as a string rather than parsed; ModTsMeta pairs a timestamp pattern
        /// with the names never and defaultValue.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Distinguished name of the monitoring policy.
        /// </summary>
        private string monPolDn;
        /// <summary>
        /// Raw rType text; RTypeMeta names local, mo, service and defaultValue.
        /// </summary>
        private string rType;
        /// <summary>
        /// Raw state text; StateMeta names formed, unformed, missing-target, invalid-target and
        /// defaultValue.
        /// </summary>
        private string state;
        /// <summary>
        /// Raw stateQual text; StateQualMeta names none, default-target, mismatch-target and
        /// defaultValue.
        /// </summary>
        private string stateQual;
        /// <summary>
        /// Raw tCl text; TClMeta names faultSwRetP, unspecified and defaultValue.
        /// </summary>
        private string tCl;
        /// <summary>
        /// Raw tContextDn text, written back under the attribute of the same name.
        /// </summary>
        private string tContextDn;
        /// <summary>
        /// Raw tDn text; like every field here, it stays null when the element has no such
        /// attribute.
        /// </summary>
        private string tDn;
        /// <summary>
        /// Raw tRn text, loaded and written like the other target fields.
        /// </summary>
        private string tRn;
        /// <summary>
        /// Raw tType text; TTypeMeta names all, mo, name and defaultValue.
        /// </summary>
        private string tType;
        /// <summary>
        /// Target name as loaded; its meta entry is ReadWrite, with a pattern that is a run of up
        /// to 64 letters, digits, hyphens, dots, colons and underscores.
        /// </summary>
        private string tnFaultSwRetPName;


        /// <summary>
        /// Creates an object with all fields null and no parent, ready to be filled by LoadFromXml.
        /// </summary>
        public FabricRsResFaultSwRetP()
        {
        }

        /// <summary>
        /// Constructor for FabricRsResFaultSwRetP class.
        /// </summary>
        public FabricRsResFaultSwRetP(ManagedObject pMo)
        {
            // The parent is recorded first and pMo is then asked to add this object, so
            // construction both links the object upward and registers it with its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Method to mark the object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0, which is 15, the low four bits, instead of
            // combining it with earlier bits; IsDirty is what WriteXml consults under the Dirty
            // option.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Child Action property.
        /// </summary>
        protected internal string ChildAction
        {
            // The only property that is not public, so it is visible to this assembly and to
            // subclasses alone; none of the properties have setters.
            get{ return childAction; }
        }
        /// <summary>
        /// ForceResolve property.
        /// </summary>
        public string ForceResolve
        {
            get{ return forceResolve; }
        }
        /// <summary>
        /// LcOwn property.
        /// </summary>
        public string LcOwn
        {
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
            get{ return state; }
        }
        /// <summary>
        /// StateQual property.
        /// </summary>
        public string StateQual
        {
            get{ return stateQual; }
        }
        /// <summary>
        /// TCl property.
        /// </summary>
        public string TCl
        {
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
            get{ return tType; }
        }
        /// <summary>
        /// TnFaultSwRetPName property.
        /// </summary>
        public string TnFaultSwRetPName
        {
            // Returns tnFaultSwRetPName exactly as it was loaded; nothing here validates it
            // against the pattern in TnFaultSwRetPNameMeta.
            get{ return tnFaultSwRetPName; }
        }
        

        /// <summary>
        /// Adds a child ManagedObject to the FabricRsResFaultSwRetP instance.
        /// </summary>
        /// <param name="mo">ManagedObject to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends mo to the child list without setting mo's parent, which the constructor
            // taking a parent does do.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fabricRsResFaultSwRetP, the XML name also given to Meta, as the element name.
            WriteXml(w, "fabricRsResFaultSwRetP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object returns before writing its start tag, so none of its
            // children are written either, dirty or not.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All attribute writes require option == All, so a dirty object written under Dirty
            // appears as an empty element wrapping its children.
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
                // A missing rn is derived from dn by stripping everything up to the last slash
                // outside square brackets, tracked by the balancing group d. For example,
                // uni/fabric/rsresFaultSwRetP yields rsresFaultSwRetP, and p/q-[r/s] yields
                // q-[r/s]. With no top-level slash the pattern does not match and dn is written
                // whole.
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
               w.WriteAttributeString("tnFaultSwRetPName", this.tnFaultSwRetPName);
            }

            // Passes the same option down, so children written by classes of this kind apply the
            // same Dirty rule.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element, because IsEmptyElement reports
            // false once the reader moves onto an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // This handle is kept here and handed to each child that is loaded, so every node in
            // the subtree ends up with the same handle.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to their fields; dn, rn and status are fields this class uses
                    // but does not declare.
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
                            // Rebuilding rn from dn works only if dn is already set, that is, if
                            // the dn attribute came before rn in the element or dn was set before
                            // loading; otherwise the empty value is kept.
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
                        case "tnFaultSwRetPName":
                            this.tnFaultSwRetPName = r.Value; 
                            break;
                        default:
                            // Unrecognised attributes are kept with their first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // When storing an attribute throws, the value is written into xtraProperty
                    // through the indexer, which sets the key whether or not it was present.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has nothing inside and no end tag, so the method stops here
            // and leaves the reader for the parent.
            if (isEmptyElement)
            {
                return;
            }

            // Reads the element's content node by node; nodes that are neither elements nor end
            // tags are ignored, and the loop ends if the stream runs out.
            while (r.Read())
            {
                // Each nested element consumes up to its own end tag, so an end tag met here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Builds the child from the element name and adds it to child before it reads its
                // own attributes and content from the reader's current position.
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
            // Always returns uni/fabric; it reads no field, and string.Format with no arguments
            // returns the text as written.
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// Holds admin, matching the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each entry records the property name, XML attribute name, type, version and access, and,
        /// where given, a pattern, a list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern covers a date, a T separator, a time with an optional three-digit fraction
        /// and an optional +hh:mm offset, besides the names never and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is ReadWrite; its pattern allows up to three of created, modified and deleted
        /// joined by commas, such as deleted or created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "faultSwRetP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// One of two ReadWrite entries, with Status the other; all remaining properties are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TnFaultSwRetPNameMeta = new AciPropertyMeta("TnFaultSwRetPName", "tnFaultSwRetPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the CLR and XML class names, the short name rsresFaultSwRetP, OutputOnly access,
        /// three related class names, the admin privilege and sixteen property descriptors that
        /// include Dn, Rn and Status but not ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResFaultSwRetP", "fabricRsResFaultSwRetP", "rsresFaultSwRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFaultSwRetPNameMeta });

        /// <summary>
        /// Define private constant properties.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Maps fifteen attribute names to 0 through 14 in ordinal name order, taking in
        /// childAction but not dn or rn.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() { { "childAction", 0 }, { "forceResolve", 1 }, { "lcOwn", 2 }, { "modTs", 3 }, { "monPolDn", 4 }, { "rType", 5 }, { "state", 6 }, { "stateQual", 7 }, { "status", 8 }, { "tCl", 9 }, { "tContextDn", 10 }, { "tDn", 11 }, { "tRn", 12 }, { "tType", 13 }, { "tnFaultSwRetPName", 14 } };

    }

}
