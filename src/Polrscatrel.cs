/*
 * Models one polRsCatRel managed object whose state is a group of string fields read from and
 * written to XML. LoadFromXml walks the element's attributes into matching private fields, sends
 * unrecognised ones to xtraProperty, and then creates child objects through ClassFactory for each
 * nested element until its own end tag. WriteXml writes those fields as attributes only when the
 * option is All, followed by the children through childWriteXml. Static AciPropertyMeta
 * descriptors document each attribute, and Meta collects all twelve with the object's names and
 * access rules.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    // <remarks>
    // Represents Managed Object "polRsCatRel"
    // </remarks>
    public class PolRsCatRel : ManagedObject
    {
        /// <summary>
        /// None of these fields has a setter. In this class only LoadFromXml assigns them, while
        /// the getters and WriteXml read them. The members dn, rn, status, child and xtraProperty
        /// are inherited and are not declared in this class.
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
        // dirty mask set when the object is marked dirty
        private const uint FLD_MASK0 = 15u;

        // key map, this is to lookup the property names in case they have been changed
        // during the conversion
        private static Dictionary<string, int> keyMap;

        // access priv, used to check if a caller has the required privilege to add/delete/modify
        // this object
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Among the twelve descriptors, Status and TDn are the only ReadWrite entries; Dn and the
        /// rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The accepted ModTs shape is a four-digit year, a month 01 to 12 and a day 00 to 31, then
        /// T and a time with hours 00 to 23. It may be followed by a three-digit fraction and by a
        /// plus-sign offset in hours and minutes, both optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status may hold as many as three of created, modified and deleted separated by commas,
        /// for example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCat", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta pairs the class name and the element name written by default with the string
        /// rscatRel. It marks the object OutputOnly, carries the same admin privilege as
        /// AccessPrivilege, and holds every descriptor above in a single array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsCatRel", "polRsCatRel", "rscatRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        // To create an object
        public PolRsCatRel() { }

        // To create a child for parent object upon creation 
        public PolRsCatRel(ManagedObject pMo)
        {
            // The back link to the parent is stored first, and only then is the object added to
            // the parent, so the parent never holds a child that lacks its parent link.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // mark as dirty
        public override void MarkDirty()
        {
            // Replaces the first dirty mask outright with the class constant, discarding whatever
            // value the mask had before.
            dirtyMask0 = FLD_MASK0; 
        }

        /// <summary>
        /// ChildAction alone is protected internal, visible to subclasses and this assembly; all
        /// the other getters are public.
        /// </summary>
        protected internal string ChildAction
        {get{return childAction;}}

        public string ForceResolve
        {get{return forceResolve;}}

        public string LcOwn
        {get{return lcOwn;}}

        public string ModTs
        {get{return modTs;}}

        public string RType
        {get{return rType;}}

        public string State
        { get{return state;}}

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
        /// TDnMeta is ReadWrite, yet this property only reads, and within this class tDn is filled
        /// solely by LoadFromXml.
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
        
        // To add only the specified MO into this mit
        // <param name="mo"> child to be added </param>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the child list directly and, unlike the parent constructor, never calls
            // SetParentManagedObject, so the added object's parent link is not changed here.
            child.Add(mo);
        }
        

        // To write xml naming the parent element
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name polRsCatRel, the same element name recorded in Meta,
            // and passes the option through.
            WriteXml(w, "polRsCatRel", option);
        }


        // To write xml
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
          
            // A Dirty write of an object that is not dirty produces no output, so neither this
            // element nor its children appear.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // All attribute writes depend on the option being All. A Dirty write of a dirty
            // object, or any other option value, yields the bare element with just its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // If rn is empty and dn is not, rn is derived from dn by stripping everything through
            // the last slash that is not inside square brackets; a balancing group counts bracket
            // depth. For instance, a/b/rscatRel yields rscatRel, and a/y-[m/n]/rscatRel yields
            // rscatRel too, since the slash between the brackets does not count.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // The children follow the attributes and precede the end tag, so they end up nested in
            // this element and inherit the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }



        // Method to load attributes from xml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The empty-element flag must be captured before the attribute loop, because after
            // MoveToNextAttribute the reader reports on the current attribute instead of the
            // element.
            bool empty = r.IsEmptyElement;
            // This handle is also handed to each child created below, so the object and all its
            // descendants share it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Because attributes arrive in document order, rn can fall back to dn only
                    // when dn was read first. An empty rn that appears before dn is left empty.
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // A non-empty rn is stored as given. An empty one is rebuilt from dn
                            // with the same bracket-aware rule that WriteXml applies, when dn is
                            // already known.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Unrecognised attributes are stored in xtraProperty under the name
                            // produced by Utils.FirstCharUpper, so they survive loading.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Should any case in the switch throw, the value is stored through the indexer
                    // of xtraProperty under that converted name rather than discarded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or closing tag to read, so the method returns
            // once its attributes are done.
            if (empty)
                return;
            // Reading continues into the content, skipping text, whitespace and any other
            // non-element node. A child that loads as this method does stops on its own closing
            // tag, so the next end element reached here belongs to this object.
            while (r.Read())
            {
                // End of the document
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Load child objects
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the object type from the nested element's name. The new
                // object joins the child list first and then loads its own attributes and content
                // with the shared handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
                continue;
            }
        }
        
                
        /// <summary>
        /// Returns the relative name of the parent relation holder
        /// </summary>
        public string MakePDn()
        {
            // Formatting a string with no arguments just returns it, so this always yields
            // relnholder regardless of any field.
            return string.Format("relnholder");
        }
    }
}
