/*
 * Holds the read-only counterpart of the set entry: the same descr, name, type and ownership
 * attributes, but with getters only and no uid. LoadFromXml fills fields from attributes, keeps
 * unknown or unparsable ones in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml emits attributes only when the option is All; otherwise it writes just the element and
 * its children. No setter here touches dirtyMask0, so values change only through loading.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{

    public class RtctrlSetOspfNssaDef : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string type;
        /// <summary>
        /// Indexes eight property names at positions 0 to 7, including Rn and Status, which are not
        /// declared in this class.
        /// </summary>
        private static new Dictionary<String, int> propertyIndex = new Dictionary<String, int> {{ "ChildAction", 0 }, { "Descr", 1 }, { "LcOwn", 2 }, { "ModTs", 3 }, { "Name", 4 }, { "Rn", 5 }, { "Status", 6 }, { "Type", 7 } };
        /// <summary>
        /// Covers the four low bits only; no attribute write in this class tests any mask bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000f;

        public RtctrlSetOspfNssaDef() : base()
        {
        }

        /// <summary>
        /// Links both ways: the object records pMo as its parent and is added to pMo's children; a
        /// null pMo fails at AddManagedObject.
        /// </summary>
        public RtctrlSetOspfNssaDef(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets the four low bits; within this class no attribute write reads them.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction 
        { 
            get 
            { 
                return this.childAction; 
            } 
        }
        
        /// <summary>
        /// Descr, Name and Type get values only through LoadFromXml, with no pattern check.
        /// </summary>
        public string Descr 
        { 
            get 
            { 
                return this.descr; 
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
        
        public string Name 
        { 
            get 
            { 
                return this.name; 
            } 
        }
        
        public string Type 
        { 
            get 
            { 
                return this.type; 
            } 
        }

        
        /// <summary>
        /// Appends to the child list only and does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta(
            "Type",
            "type",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Carries the same third string as the editable class, but OutputOnly access and no Uid
        /// meta. It lists eight property metas, and ChildAction again has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RtctrlSetOspfNssaDef",
            "rtctrlSetOspfNssaDef",
            "snssa",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] { "admin", "tenant-ext-connectivity-l3" },
            new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta}
        );

        /// <summary>
        /// Repeats the two privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-connectivity-l3" };

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"rtctrlSetOspfNssaDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode with nothing dirty writes nothing at all. When dirty, it writes the bare
            // element and its children, since every attribute below requires All.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is emitted only under All; xtraProperty entries kept on load are not
            // written by this method.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"descr", this.descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                // Derives rn from dn when none is stored, dropping everything up to the last '/'
                // outside square brackets. For dn "a/b/c[d/e]" the slash inside brackets is passed
                // over, so rn becomes "c[d/e]".
                w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(@"type", this.type);
            }

            // Children get the same option, so under Dirty each one decides for itself whether to
            // write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because on an attribute node IsEmptyElement
            // reports false; a self-closing element must return before the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned raw, with no pattern check and no dirty bit.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Works only if dn was read earlier in the same element; otherwise an
                            // empty rn stays empty until WriteXml derives it.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with their first letter raised.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Add throws on a key already present, and this indexer then overwrites it, so
                    // the last occurrence wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement) return;

            // Each child element is built by ClassFactory and reads its own subtree up to its end
            // tag, so this loop moves on to the next sibling and stops at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the fixed text None, whatever the object's state.
            return string.Format("None");
        }

    }

}
