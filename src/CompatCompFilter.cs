using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Filter record that is read from controller replies and has no public setters, so its fields
    /// only change through LoadFromXml. Its metadata marks the class OutputOnly.
    /// </summary>
    public class CompatCompFilter : ManagedObject
    {
	private string childAction;
	protected internal string ChildAction
	{
		get { return childAction; }
	}
	/// <summary>
	/// <para>Description of the managed object. Read via API query/inspection.</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>0 <b>max size:</b>128</para>
	/// </summary>
	/// 
	public string Descr
	{
		get { return descr; }
	}
	/// <summary>
	/// <para>Information about locally managed state</para><para><b>Following property values are valid:</b></para><para><li><b>defaultValue(0):</b> Represents the Boolean value of false.</li><li><b>implicit(1):</b> User has modified a child or related managed object</li><li><b>local(2):</b> User has locally modified this managed object</li><li><b>policy(4):</b> User has requested configuration from a more global level, such as a policy controller</li><li><b>replica(8):</b> A new configuration value received via XML has been rejected based upon the single-writer-rule</li><li><b>resolveOnBehalf(16):</b> User has requested configuration from a more global level, such as a policy controller</li></para>
	/// </summary>
	/// 
	public string LcOwn
	{
		get { return lcOwn; }
	}
	/// <summary>
	/// <para>Message text</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>0 <b>max size:</b>512</para>
	/// </summary>
	/// 
	public string Message
	{
		get { return message; }
	}
	/// <summary>
	/// <para>The timestamp of the last modification made to the object including changes to propagated relationships, inline relationships, and local properties. Note that this timestamp is updated with a new value only after an actual modification. Read via API query/inspection.</para><para><b>Following property values are valid:</b></para><para>defaultValue<ul><li><b>0:</b> 0x0000000000000000</li></ul></para><para>never<ul><li><b>0:</b> 0x0000000000000000</li></ul></para>
	/// </summary>
	/// 
	public string ModTs
	{
		get { return modTs; }
	}
	/// <summary>
	/// <para>Name of object</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>1 <b>max size:</b>64</para>
	/// </summary>
	/// 
	public string Name
	{
		get { return name; }
	}
	/// <summary>
	/// <para>Logical operator for filter</para><para><b>Following property values are valid:</b></para><para><li><b>and(0):</b> AND operator for combining contained filters</li><li><b>defaultValue(1):</b> AND operator for combining contained filters</li><li><b>not(2):</b> NOT operator for negating all contained filters</li><li><b>or(3):</b> OR operator for combining contained filters</li></para>
	/// </summary>
	/// 
	public string Op
	{
		get { return op; }
	}
	/// <summary>
	/// Add a new child in <b>CompatCompFilter</b>
	/// </summary>
	/// <param name="mo">ManagedObject to add</param>
	public void AddChild (ManagedObject mo)
	{
		 child.Add((AciBase)mo);
	}
	/// <summary>
	/// Writes the element under its own class tag, "compatCompFilter". Callers nesting it under
	/// another tag use the overload that takes a name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compatCompFilter", option);
	}
	/// <summary>
	/// With Dirty, nothing is written unless IsDirty() holds. Every attribute here is gated on
	/// All, so the Dirty option emits only the bare element and its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("message", message);
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
		if (option == WriteXmlOption.All) w.WriteAttributeString("op", op);

		if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
		// Children are written after every attribute, because XmlWriter rejects attributes once
		// child content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// This must be read before MoveToNextAttribute. Once the reader sits on an attribute node,
		// IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute())
		{
			try
			{
				// Known attributes go to their fields. Any other attribute is kept in xtraProperty
				// under its name with the first letter upper-cased.
				switch(r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "message":
						message = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "op":
						op = r.Value;
						break;
					case "rn":
                        		// An empty rn from the reply is rebuilt from dn as in WriteXml.
                        		// This only works when dn came earlier in the attribute list,
                        		// because dn is read in document order.
                        		rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;			
				}
			}
			catch
			{
				// If storing an attribute throws, its raw value is kept in xtraProperty instead,
				// so one bad attribute does not abort the load.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading on would consume the
		// parent's content.
		if(isEmpty) return;
		while(r.Read())
		{
			// Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
			// seen here closes this element.
			if(r.NodeType == XmlNodeType.EndElement)
				return;

			if(r.NodeType != XmlNodeType.Element)
				continue;

			// The child is added before it is loaded, so it stays in the list even if its own load
			// throws part way.
			AciBase acic = ClassFactory.CreateObject(r.Name);
			child.Add(acic);
			acic.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() 
	{
		// Relative name from the naming property, for example name "f1" gives "compflt-f1". A null
		// name gives "compflt-".
		return string.Format("compflt-{0}",name);
	}

	public string MakePDn()
	{
		return string.Format("None");
	}
	public static string[] AccessPrivilege = new string[] { "admin" };
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta OpMeta = new AciPropertyMeta("Op", "op", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"and", "defaultValue", "not", "or"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// The naming pattern "compflt-{name}" must stay in step with MakeRn.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("CompatCompFilter", "compatCompFilter", "compflt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CompatCompFilter","CompatLfFilter"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MessageMeta, ModTsMeta, NameMeta, OpMeta, RnMeta, StatusMeta });
	private string descr;
	private string lcOwn;
	private string message;
	private string modTs;
	private string name;
	private string op;
        /// <summary>
        /// These four bits cover the dn, rn, status and extra-attribute flags that MarkDirty sets
        /// all at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        private static Dictionary<string, int> propertyIndex;

        public CompatCompFilter()
        {
	}

        /// <summary>
        /// Links both ways: it records the parent here and registers this object in the parent's
        /// list.
        /// </summary>
        public CompatCompFilter(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the mask rather than OR-ing into it, so every tracked bit counts as
            // changed.
            dirtyMask0 = CompatCompFilter.FLD_MASK0;
        }
    }
}
