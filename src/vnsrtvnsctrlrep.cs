/*
 * Represents an output-only managed object whose relative name is built from a target DN, and
 * reads and writes it as XML. LoadFromXml fills the private fields from attributes, stores any
 * other attribute in xtraProperty, and then creates child objects through ClassFactory. WriteXml
 * emits those same fields and recurses into the children through childWriteXml. An absent rn is
 * rebuilt from dn on both paths by keeping only the final segment after the last '/' outside
 * square brackets. The static meta fields describe each property and the rtpolVnsCtrlrEp naming
 * template.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    public class VnsRtVnsCtrlrEp : ManagedObject
    {
        /// <summary>
        /// These are raw attribute strings with getters only; they change through LoadFromXml, or,
        /// for tDn, through the third constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// This is the naming value that MakeRn wraps in brackets; TDnMeta gives it Naming access.
        /// </summary>
        private string tDn;
        /// <summary>
        /// The low four bits are set; MarkDirty copies this value into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000000f;
        private static Dictionary<string, int> propertyMaskBits;

        public VnsRtVnsCtrlrEp() : base()
        {
        }

        public VnsRtVnsCtrlrEp(ManagedObject pMo) : base()
        {
            // The parent link is recorded first, then the parent registers this object in its own
            // collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsRtVnsCtrlrEp(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The parent has already registered this object by the time tDn is set, so during
            // AddManagedObject tDn is still null.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // This is a plain assignment, not an OR, so earlier bits in dirtyMask0 are replaced by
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
            // This appends mo to child without setting mo's parent, unlike the constructors that
            // take pMo.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is the same as the XML name passed to Meta.
            WriteXml(w, "vnsRtVnsCtrlrEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that is not dirty emits nothing, and its children are skipped
            // as well.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes are written only for All; with any other option that gets this far, the
            // element carries no attributes, only children.
            w.WriteStartElement(localName);

            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);


            // If rn is null or empty and dn is not, rn is derived from dn. The pattern balances
            // '[' against ']', so the greedy match may end only at a '/' outside brackets, and
            // everything up to that '/' is dropped. Example: dn
            // uni/tn-a/ctrlr/rtpolVnsCtrlrEp-[uni/tn-b/e] gives rtpolVnsCtrlrEp-[uni/tn-b/e]. A dn
            // with no such '/' stays as it is.
            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("status", status);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);


            if (option == Calranex.Aci.WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);


            // Children are written with the same option before the element is closed, so they nest
            // inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before the attribute loop, because after MoveToNextAttribute the
            // reader is on an attribute and IsEmptyElement returns false.
            bool currentXmlNodeEmpty = r.IsEmptyElement;
            base.SetHandle(Acihandle);
            // Attributes arrive in document order, and each one overwrites its field.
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
                            // This uses dn as read so far, so an empty rn is derived only if the
                            // dn attribute came before it.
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
                            // Any attribute not named above is stored under the key returned by
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, for example when Add meets a key already
                    // present, the value is stored through the indexer under that key instead.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would take
            // nodes from the parent.
            if (currentXmlNodeEmpty)
                return;
            while(r.Read())
            {
                // This works because each child's LoadFromXml stops on its own end tag, as this
                // method does, so the EndElement reached here is this element's.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Non-element nodes such as whitespace or comments are passed over.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _ChildObject__;
                // ClassFactory picks the class from the element name; the child joins child before
                // loading and receives the same handle.
                _ChildObject__ = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                child.Add(_ChildObject__);
                _ChildObject__.LoadFromXml(r, Acihandle);                
            }
        }

        public override string MakeRn()
        {
            // Example: tDn uni/tn-t1/ctrlr-c1 gives rtpolVnsCtrlrEp-[uni/tn-t1/ctrlr-c1], which
            // matches the rtpolVnsCtrlrEp-{[TDn]} template in Meta; a null tDn gives
            // rtpolVnsCtrlrEp-[].
            return string.Format("rtpolVnsCtrlrEp-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // This always returns the fixed text None.
            return string.Format("None");
        }

        /// <summary>
        /// These four privilege names are repeated as a separate array in Meta, so a change here
        /// needs the same change there.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "tenant-epg", "tenant-network-profile"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second, an optional three-digit fraction
        /// and an optional +hh:mm offset; it is not anchored.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] {"0-4294967295"});
    
        /// <summary>
        /// The seven property metas are listed alphabetically; childAction has no meta here, though
        /// it is read and written as XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtVnsCtrlrEp", "vnsRtVnsCtrlrEp", "rtpolVnsCtrlrEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
);
    }
}
