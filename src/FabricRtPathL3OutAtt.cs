/*
 * Holds one read-only relation object, named from its target dn, and serializes it to and from
 * XML. The parent constructors wire the object into its parent. LoadFromXml copies known
 * attributes into private fields, keeps unknown ones in xtraProperty, and recursively loads child
 * elements created by ClassFactory. WriteXml emits the attributes and then lets childWriteXml
 * write the children, while the static metadata records property access, allowed values and the
 * naming pattern matched by MakeRn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// The members dn, rn, status, child, xtraProperty and dirtyMask0 used below come from the base
    /// class.
    /// </summary>
    public class FabricRtPathL3OutAtt: ManagedObject
    {
        public FabricRtPathL3OutAtt()
        {
        }

        /// <summary>
        /// The parent is linked before the object is registered with it, so both sides are
        /// connected afterwards; passing null fails at AddManagedObject.
        /// </summary>
        public FabricRtPathL3OutAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Additionally keeps tDn, the naming value MakeRn uses; rn is not derived here.
        /// </summary>
        public FabricRtPathL3OutAtt(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright, discarding whatever mask was there.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get { return this.childAction; }
        }

        public String LcOwn
        {
            get { return this.lcOwn; }
        }

        public String ModTs
        {
            get { return this.modTs; }
        }

        public String TCl
        {
            get { return this.tCl; }
        }

        public String TDn
        {
            get { return this.tDn; }
        }

        /// <summary>
        /// Adds mo to child without linking it back to this parent, and without a duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtPathL3OutAtt", option);
        }

        /// <summary>
        /// With Dirty, a clean object emits nothing and a dirty one emits an attribute-free element
        /// around its children; other options emit every attribute below, in this order.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("modTs", this.modTs);
            // An empty rn with a non-empty dn is derived as the text after the last '/' at bracket
            // depth zero, e.g. "p/q/rtl3extPathL3OutAtt-[u/v]" gives "rtl3extPathL3OutAtt-[u/v]".
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tDn", this.tDn);
            // Children are nested inside, so WriteEndElement follows them.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the reader moves onto attributes, where IsEmptyElement stops
            // reflecting the element; it lets a self-closing tag return without reading on.
            var recursiveFlag = r.IsEmptyElement;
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Relies on dn having been read earlier in the attribute list, since
                            // the fallback derives rn from the current dn.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unmatched attribute names are stored in xtraProperty after
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the try throws, for instance because Add rejects a key, the value is set
                    // through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (recursiveFlag)
            {
                return;
            }
            // Stops at this element's end tag, skips non-element nodes, and for each child element
            // creates an object by tag name, adds it, and lets it load its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                { return; }
                if (r.NodeType != XmlNodeType.Element) 
                { continue; }
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // tDn "uni/tn-a/out-c" gives "rtl3extPathL3OutAtt-[uni/tn-a/out-c]"; null gives empty
            // brackets.
            return String.Format("rtl3extPathL3OutAtt-[{0}]", this.tDn);
        }

        public String MakePDn()
        {
            // Fixed result "None" in every case.
            return String.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Every serialized attribute but childAction has an entry.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Requires year-month-dayThh:mm:ss, with an optional three-digit fraction and an optional
        /// '+'-prefixed offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only writable entry; it allows up to three comma-separated words from created,
        /// modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extLIfP", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The one Naming entry, used inside the brackets of MakeRn and of the rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// This rn pattern and MakeRn must produce the same shape of name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtPathL3OutAtt", "fabricRtPathL3OutAtt", "rtl3extPathL3OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta  });


        /// <summary>
        /// Set only by LoadFromXml and, for tDn, the naming constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;


        private const uint FLD_MASK0 = 0xf;
    }
}
