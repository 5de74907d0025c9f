/*
 * Models an output-only managed object named by a target DN, and moves it between objects and XML.
 * LoadFromXml assigns known attributes to private fields, puts other attributes into xtraProperty,
 * and then creates nested children through ClassFactory. WriteXml writes those fields back as
 * attributes and hands the children to childWriteXml. A missing rn is filled from dn on both paths
 * by keeping only the part after the last '/' outside square brackets. The static metadata closing
 * the class gives each property's access and the rtpolVnsldev naming template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    public class VnsRtVnsldev : ManagedObject
    {
        /// <summary>
        /// These are raw attribute strings exposed only through getters; LoadFromXml sets them, and
        /// the two-argument constructor also sets tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// This naming value goes inside the brackets of MakeRn, and TDnMeta marks it with Naming
        /// access.
        /// </summary>
        private string tDn;
        /// <summary>
        /// The low four bits are set; MarkDirty stores this exact value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000000f;
        private static Dictionary<string, int> propertyMaskBits;

        public VnsRtVnsldev() : base()
        {
        }

        public VnsRtVnsldev(ManagedObject pMo) : base()
        {
            // The parent reference is stored first, then the parent adds this object to its own
            // collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsRtVnsldev(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Because this runs after AddManagedObject, the parent registers the object while tDn
            // is still null.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // This overwrites dirtyMask0 instead of combining with it, so afterwards it equals
            // FLD_MASK0.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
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


        public string TCl
        {
            get
            {
                return tCl;
            }
        }


        public string TDn
        {
            get
            {
                return tDn;
            }
        }


        public void AddChild(ManagedObject mo)
        {
            // This adds mo to child only; mo's parent is not set, unlike in the pMo constructors.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name matches the XML name passed to Meta.
            WriteXml(w, "vnsRtVnsldev", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty produces no output, and its children are
            // not written either.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Each attribute is gated on All, so any other option reaching this point yields only
            // the element and its children.
            w.WriteStartElement(localName);

            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);


            // With rn null or empty and dn set, rn comes from dn. The pattern tracks '[' and ']'
            // with a balancing group, so the greedy prefix may end only on a '/' at bracket depth
            // zero, and that prefix is stripped. Example: dn
            // uni/tn-a/lDevVip-d/rtpolVnsldev-[uni/tn-b/p] gives rtpolVnsldev-[uni/tn-b/p]. If no
            // such '/' exists, dn is returned whole.
            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("status", status);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);


            // Children receive the same option and are written before the end tag, so they appear
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is saved before the attribute loop, because IsEmptyElement reads false once the
            // reader has moved onto an attribute.
            bool currentXmlNodeEmpty = r.IsEmptyElement;
            base.SetHandle(Acihandle);
            // Attributes are read in document order, each replacing the field it maps to.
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
        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
        
                        case "rn":
                            // Only the dn read so far is visible here, so an empty rn is derived
                            // only if dn appeared earlier in the attribute list.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
        
                        default:
                            // Unlisted attributes are stored under the key Utils.FirstCharUpper
                            // makes from their name.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, for instance when Add hits an existing key,
                    // the indexer stores the value under that key instead.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so continuing to read would pull in the parent's
            // following nodes.
            if (currentXmlNodeEmpty)
                return;
            while(r.Read())
            {
                // Each child's LoadFromXml, like this one, returns on its own end tag, so the
                // EndElement reached here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Whitespace, text and comments are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _ChildObject__;
                // The element name decides which class is built; the child is added before it
                // loads and shares this handle.
                _ChildObject__ = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                child.Add(_ChildObject__);
                _ChildObject__.LoadFromXml(r, Acihandle);                
            }
        }

        public override string MakeRn()
        {
            // Example: tDn uni/tn-t1/lDevVip-d gives rtpolVnsldev-[uni/tn-t1/lDevVip-d], which
            // matches Meta's rtpolVnsldev-{[TDn]} template; a null tDn gives rtpolVnsldev-[].
            return string.Format("rtpolVnsldev-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // This gives the fixed text None in every case.
            return string.Format("None");
        }

        /// <summary>
        /// These two privilege names also appear as a separate array in Meta, and the two must be
        /// changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second, an optional three-digit fraction
        /// and an optional +hh:mm offset, with no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; up to three of created, modified and deleted may
        /// be joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] {"0-4294967295"});
    
        /// <summary>
        /// The seven property metas are listed alphabetically; childAction has no meta entry,
        /// though both XML methods handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtVnsldev", "vnsRtVnsldev", "rtpolVnsldev-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
);
    }
}
