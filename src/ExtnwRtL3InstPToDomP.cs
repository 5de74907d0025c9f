/*
 * Keeps the string attributes of one extnwRtL3InstPToDomP element, named by its tDn, and converts
 * them to and from XML. LoadFromXml sets known fields from attributes, parks unknown ones in
 * xtraProperty, and builds child objects recursively through ClassFactory. WriteXml writes the
 * attributes and then delegates children to childWriteXml. With only getters exposed, fields are
 * filled in this class solely by loading or by the tDn constructor. MakeRn produces the relative
 * name in the same shape as the Meta naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Helper class which represents to which attachable entity profile to expol the network to.
    /// </summary>
    public class ExtnwRtL3InstPToDomP : ManagedObject
    {
        /// <summary>
        /// Helper class which represents to which attachable entity profile to expol the network to.
        /// </summary>
        /// The access privileges
        /// Possible values:	(the user has no specific privilege requirements)
        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// Raw attribute strings, null until loaded; nothing here validates them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
                /// <summary>
                /// Bits 0 to 3 set, so the mask is 15.
                /// </summary>
                private const uint FLD_MASK0 = (1<<0)|(1<<1)|(1<<2)|(1<<3);
        private static Dictionary<string, int> propertyIndex;
        public ExtnwRtL3InstPToDomP()
        {
        }

        /// <summary>
        /// Sets pMo as parent and adds this object to it; pMo cannot be null, or the second call
        /// throws.
        /// </summary>
        public ExtnwRtL3InstPToDomP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after the parent has registered this object.
        /// </summary>
        public ExtnwRtL3InstPToDomP(ManagedObject pMo,string tDn) :base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }

		public override void MarkDirty()
		{
			// Replaces the whole of dirtyMask0 with 15 rather than adding bits to it.
			dirtyMask0 = FLD_MASK0;
		}
        #region "Properties"

        /// <summary>
        /// Restricted to derived types and the same assembly; the other getters are public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
/// <summary>
///  (defaultValue@DEFAULT,implicit@IMPLICIT,local@LOCAL,policy@POLICY,replica@REPLICA,resolveOnBehalf@RESOLVE_ON_BEHALF)
/// </summary>
        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// Naming value; MakeRn and the Meta naming pattern both depend on it.
        /// </summary>
        public string TDn { get { return tDn; } }
        #endregion        // Child Managed Object : ExtnwRtL3InstPToDomP
        //
        public void AddChild(ManagedObject mo)
        {
            // Adds to the inherited child list without setting the child's parent.
            child.Add(mo);
        }
        //
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            // Element name extnwRtL3InstPToDomP, the XML name registered in Meta.
            WriteXml(w, "extnwRtL3InstPToDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All)
        {
			// The Dirty option skips a clean object completely, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            /*start writing attributes */
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // With rn empty and dn set, rn becomes dn minus everything up to the last slash
            // outside square brackets. Example: a/b/rtl3extL3InstPToDomP-[x/y] gives
            // rtl3extL3InstPToDomP-[x/y]. A dn with no such slash stays whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            /* end write attributes */
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        //
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto attributes, because IsEmptyElement is false on an
            // attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            /* loading attributes  */
            while (r.MoveToNextAttribute())
            {
                // Here will be called both for Property and Naming property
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
                            // Derives from the dn loaded so far, so it needs dn to come earlier in
                            // the element than rn.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                       default:
                            // Unknown names are stored with their first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When the switch throws, for instance on a duplicate key in Add, the indexer
                    // overwrites the entry and the attribute loop continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }/* end of while, the calss specific attributes */
            // Nothing follows a self-closing element, and reading on would eat the parent's
            // content.
            if (isEmptyElement)
                return;
            /* loading child classes recursively */
				while (r.Read())
				{
					// Ends at this element's own end tag, relying on each child's LoadFromXml to
					// consume its own subtree as this method does.
					if (r.NodeType == XmlNodeType.EndElement)
						break;
	
					if (r.NodeType != XmlNodeType.Element)
						continue;
	
					// The factory chooses the class from the element name; the child is listed
					// before its own content is read.
					Calranex.Aci.AciBase child_temp1 = ClassFactory.CreateObject(r.Name);
					child.Add(child_temp1);
	
					child_temp1.LoadFromXml(r, Acihandle);
				}
        }/* end of method LoadFromXml */
        //
        public override string MakeRn()
        {
           // Example: tDn x/y gives rtl3extL3InstPToDomP-[x/y]; a null tDn gives
           // rtl3extL3InstPToDomP-[].
           return string.Format("rtl3extL3InstPToDomP-[{0}]",this.tDn);
        }

        public string MakePDn()
        {
           // Always returns the text None.
           return string.Format("None");
        }
        // meta info of the class: ExtnwRtL3InstPToDomP
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts yyyy-MM-ddTHH:mm:ss with optional three-digit fractions and an optional +hh:mm
        /// offset, or never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three of created, modified and deleted joined by commas; status is the only
        /// read-write entry here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// tCl may be defaultValue, l3extInstP or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extInstP", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only Naming entry, bound to the {[TDn]} part of the naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// The naming pattern mirrors MakeRn, the privilege array mirrors AccessPrivilege, and the
        /// final array holds all seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ExtnwRtL3InstPToDomP", "extnwRtL3InstPToDomP", "rtl3extL3InstPToDomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
