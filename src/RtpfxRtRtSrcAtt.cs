/*
 * Holds a record of the same shape as the other attribute record: childAction, lcOwn, modTs,
 * parentSKey, tCl and tDn, plus the inherited dn, rn and status. Reading walks the element's
 * attributes into these fields and sends unmatched names to xtraProperty. It then descends into
 * nested elements, building each one with ClassFactory. Writing mirrors this in a fixed attribute
 * order and can be restricted to dirty objects. Its metadata differs from the other record mainly
 * in the tCl value list, which names rtmapMatchRtSrc.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class RtpfxRtRtSrcAtt : ManagedObject
    {
        /// <summary>
        /// Meta repeats the same four privilege names in an array of its own, so editing one list
        /// leaves the other unchanged.
        /// </summary>
        public static string [] AccessPrivilege = new string[] { 
      "admin"
      , "fabric-connectivity-l3"
      , "tenant-connectivity-l3"
      , "tenant-ext-connectivity-l3"
     };
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string parentSKey;

        private string tCl;

        private string tDn;

        /// <summary>
        /// 15 is binary 1111, the lowest four bits of the first dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex;

        public RtpfxRtRtSrcAtt()
        {

        }

        public RtpfxRtRtSrcAtt(ManagedObject pMo)
        {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

		protected internal string ChildAction { get {return childAction;} }
        public string LcOwn { get {return lcOwn;} }

        public string ModTs { get {return modTs;} }

        public string ParentSKey { get {return parentSKey;} }

        public string TCl { get {return tCl;} }

        public string TDn { get {return tDn;} }

        /// <summary>
        /// Appends mo to child without recording this object as its parent, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "rtpfxRtRtSrcAtt", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            if (option ==  WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("parentSKey", parentSKey);

            // When rn is empty but dn is set, rn is derived from dn by removing everything up to
            // the last slash that lies outside square brackets. For example, a dn of
            // "x/y/rtRtSrcAtt" gives "rtRtSrcAtt". An empty dn leaves rn as it is, even if rn is
            // null.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);

            // Children are written with the same option and after all attributes, since XmlWriter
            // accepts attributes only before any element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
             bool empty = r.IsEmptyElement;

             SetHandle(Acihandle);

             // Attributes are visited in document order, so a later duplicate name overwrites the
             // field set by an earlier one.
             while (r.MoveToNextAttribute())
             {
              try {
               switch(r.Name)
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
                              case "parentSKey":
                parentSKey = r.Value;
                break;
                              case "rn":
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                    // Attributes without a field go into xtraProperty with their first letter
                    // capitalised.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
              }
              }
              catch
              {
                    // Reached when the switch throws, for example from Add. The indexer then
                    // stores the value under the capitalised name instead of adding a new entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              }

        }
        // A self-closing element has no content; reading further would step into the nodes that
        // follow it in the parent.
        if (empty) return;
        while (r.Read())
        {
            //# now read all elements
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }


            // The element name alone chooses the class, and the cast to AciBase assumes the
            // factory returns one. The child is placed in child before its own load runs.
            AciBase ch =  (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add((AciBase)ch);
            ch.LoadFromXml(r, Acihandle);
          }
        }

		/// <summary>
		/// Always the literal "None": the format string has no placeholders and no arguments are
		/// given.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("None"
               );
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, 
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a "T", and hours 00
        /// to 23 with minutes and seconds. An optional three-digit fraction and an optional +hh:mm
        /// offset may follow. defaultValue and never are the listed named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {@"defaultValue", @"never"}, 
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows zero to sixteen characters drawn from letters, digits, hyphen, dot,
        /// colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {@"defaultValue", @"rtmapMatchRtSrc", @"unspecified"}, 
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, 
            new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("RtpfxRtRtSrcAtt", "rtpfxRtRtSrcAtt", "rtRtSrcAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, 
             new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
