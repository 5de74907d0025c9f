/*
 * Carries one OutputOnly object named by a target dn (tDn) with a target class (tCl), read from
 * and written to XML. LoadFromXml copies attributes into the private fields and then builds every
 * nested element as a child through ClassFactory, recursing into it. WriteXml reverses this: the
 * attributes first, then the children through childWriteXml. MakeRn forms the relative name from
 * tDn, and the static meta fields describe each property's access, length and allowed values. The
 * ManagedObject base supplies dn, rn, status, child, xtraProperty and the dirty mask shared by
 * these methods.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VmmRtBaseCtrlrP : ManagedObject
    {
        /// <summary>
        /// Read-only from outside; filled by LoadFromXml, with tDn also settable through the
        /// constructor taking it.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// 1 | 2 | 4 | 8 gives 0xF, the value MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 1u << 0
                    | 1u << 1
                    | 1u << 2
                    | 1u << 3;
    
        private static Dictionary<string, Int32> lookupValues;

        /// <summary>
        /// Matches the two privilege names given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy" };

        public VmmRtBaseCtrlrP()
        {
        }

        /// <summary>
        /// Records pMo as the parent and has pMo add this object among its children; pMo must be
        /// non-null.
        /// </summary>
        public VmmRtBaseCtrlrP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent, then sets tDn, the only input MakeRn uses.
        /// </summary>
        public VmmRtBaseCtrlrP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Replaces dirtyMask0 outright with 0xF, dropping whatever bits it held.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties Getter/Setter
        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        #endregion Properties Getter/Setter

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtBaseCtrlrP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, nothing is written,
            // children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // All attributes hang on All, so under Dirty only the bare element and its children
            // are written.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // An unset rn is derived from dn: uni/ctrlr-a/rtbaseCtrlrP-[uni/p/q] yields
            // rtbaseCtrlrP-[uni/p/q], since the balancing groups skip slashes inside brackets and
            // the cut falls at the last outer slash.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("tDn", tDn);
            }

            // Comes last because XmlWriter throws on an attribute written after child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write XML

        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop, as IsEmptyElement turns false on attribute nodes.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when dn was read earlier; if rn precedes dn
                            // in the element, the empty value stays.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        // Extra attributes are stored with an upper-cased first letter.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches anything thrown inside the switch, so even a known attribute whose
                    // handling fails is stored here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here with no children.
            if (isEmpty) return;
            // Works only if every child load stops at its own end, so the first EndElement met
            // closes this element; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class; adding before loading keeps the child listed
                // even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        #endregion Load XML

        public override string MakeRn()
        {
            // tDn uni/vmmp-V/ctrlr-c gives rtbaseCtrlrP-[uni/vmmp-V/ctrlr-c]; null tDn gives
            // rtbaseCtrlrP-[] because string.Format writes null as empty.
            return string.Format("rtbaseCtrlrP-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns None regardless of any field.
            return string.Format("None");
        }

        /// <summary>
        /// Read-only; length 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches year-month-dayThour:minute:second, where the three-digit fraction and the +hh:mm
        /// offset are optional and hours stop at 23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three comma-joined words from created, modified and deleted, like created,deleted;
        /// an empty string passes as well.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vmmCtrlrPDef" }, new string[] { "0-4294967295" });

        /// <summary>
        /// As the Naming property, tDn fills the brackets in both MakeRn and the Meta rn template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The template rtbaseCtrlrP-{[TDn]} and MakeRn must match; the property array lists the
        /// written attributes apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtBaseCtrlrP", "vmmRtBaseCtrlrP", "rtbaseCtrlrP-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
