/*
 * Models one read-only relation object named from a target dn, and moves it to and from XML. A
 * constructor that takes a parent links both sides. LoadFromXml fills the private fields from
 * attributes and then builds nested children through ClassFactory. WriteXml emits the same
 * attributes and recurses into children through childWriteXml. No public setter exists, so the
 * fields change only through the naming constructor and LoadFromXml, while the static metadata at
 * the end describes each property and the naming pattern MakeRn follows.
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
    /// Values such as dn, rn, status, child, xtraProperty and dirtyMask0 are used here but
    /// inherited rather than declared in this class.
    /// </summary>
    public class FabricRtPathDefL3OutAtt: ManagedObject
    {
        public FabricRtPathDefL3OutAtt()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so both
        /// directions exist once construction returns; a null pMo cannot get past the
        /// AddManagedObject call, which dereferences it.
        /// </summary>
        public FabricRtPathDefL3OutAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tDn, the naming value that MakeRn wraps in brackets; the rn itself is not
        /// built here, only when MakeRn is called.
        /// </summary>
        public FabricRtPathDefL3OutAtt(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces any earlier mask value with FLD_MASK0 rather than combining bits with it.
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
        /// Appends to the child list only; unlike the parent constructors it sets no parent link on
        /// mo and does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtPathDefL3OutAtt", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, and a dirty one writes an element with no
        /// attributes and only its children; any other option writes every attribute below in this
        /// fixed order.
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
            // With no rn but a dn, rn is everything after the last '/' of dn outside brackets, so
            // slashes inside the bracketed target name are kept.
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty) 
                w.WriteAttributeString("tDn", this.tDn);
            // Children are written inside this element, so WriteEndElement has to follow them for
            // the nesting to come out right.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element; for a self-closing tag the
            // flag stops the method before it reads past the element.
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
                            // The fallback uses dn as read so far, so it only applies when dn
                            // comes before rn in the attribute order; e.g. dn
                            // "a/b/rtl3extPathDefL3OutAtt-[x/y]" with an empty rn gives
                            // "rtl3extPathDefL3OutAtt-[x/y]", and a dn with no '/' outside
                            // brackets is kept whole.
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
                            // Attributes without a field are kept in xtraProperty under the name
                            // passed through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the try throws, for example when Add rejects the key, the
                    // value is stored through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (recursiveFlag)
            {
                return;
            }
            // Each Read moves to the next node: this element's end tag returns, text and
            // whitespace are skipped, and each child element is created from its tag name, added
            // to child before loading, then left to consume its own subtree.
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
            // With tDn "uni/tn-a/out-b" this gives "rtl3extPathDefL3OutAtt-[uni/tn-a/out-b]"; a
            // null tDn formats as empty brackets.
            return String.Format("rtl3extPathDefL3OutAtt-[{0}]", this.tDn);
        }

        public String MakePDn()
        {
            // Returns the fixed text "None" whatever the parent is.
            return String.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// One entry per serialized attribute except childAction, which has none here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month, day, 'T', hours, minutes and seconds, with
        /// an optional three-digit fraction and an optional '+'-led hour:minute offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry; its pattern admits up to three comma-separated words
        /// from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extLIfPDef", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only Naming entry, matching the bracketed part of the rn pattern in Meta and
        /// of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The rn pattern here and the format in MakeRn have to stay in step, since both put TDn in
        /// brackets after the same prefix.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtPathDefL3OutAtt", "fabricRtPathDefL3OutAtt", "rtl3extPathDefL3OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta  });


        /// <summary>
        /// With no setters, these are filled only by LoadFromXml, and tDn also by the naming
        /// constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;


        private const uint FLD_MASK0 = 0xf;
    }
}
