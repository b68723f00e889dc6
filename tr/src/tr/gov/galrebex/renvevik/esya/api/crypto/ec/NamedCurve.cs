/*
 * Keeps a fixed registry of elliptic curves, each pairing a name, an ASN.1 object identifier and
 * curve parameters built from a string. The static constructor fills the registry once, calling
 * add for each name, OID and parameter triple read from StringTable. add converts the strings,
 * builds a curve and appends it to knownCurves. The three static lookups scan that list in
 * registration order and return the first match by name, by parameters or by OID. Each lookup
 * throws ESYAException when nothing matches. Instances keep their values as given and never
 * change.
 */
using Com.Objsys.Asn1.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using StringTables;
using tr.gov.galrebex.renvevik.esya.api.common;
using tr.gov.galrebex.renvevik.esya.api.common.util;
using tr.gov.galrebex.renvevik.esya.src.api.asn.algorithms;

namespace tr.gov.galrebex.renvevik.esya.api.crypto.ec
{
	public class NamedCurve
	{
		/// <summary>
		/// Stores the three values without checking them; the fields are readonly, so a curve
		/// cannot be altered after construction.
		/// </summary>
		public NamedCurve(string name, Asn1ObjectIdentifier oid, EECParameters ecParameters)
		{
			this.name = name;
			this.curveOid = oid;
			this.ecParameters = ecParameters;
		}

		/// <summary>
		/// Converts the parameter string to bytes for EECParameters and parses the OID text into
		/// identifier components. It then appends the curve, so call order sets lookup priority.
		/// Any parse exception here escapes the static constructor.
		/// </summary>
		private static void add(string name, string oidStr, string hexParams)
		{
			EECParameters ecParameters = new EECParameters(StringUtil.ToByteArray(hexParams));

			Asn1ObjectIdentifier oid = new Asn1ObjectIdentifier(OIDUtil.parse(oidStr));

			NamedCurve curve = new NamedCurve(name, oid, ecParameters);

			knownCurves.Add(curve);
		}

		/// <summary>
		/// Runs once, before the first use of the type. C# runs the knownCurves field initializer
		/// before this body even though it is declared later, so the list exists when add is
		/// called. If any add throws, the runtime reports a TypeInitializationException on every
		/// later use of NamedCurve.
		/// </summary>
		static NamedCurve()
		{
			add(StringTable.GetString11(), StringTable.GetString12(), StringTable.GetString13());
			add(StringTable.GetString14(), StringTable.GetString15(), StringTable.GetString16());
			add(StringTable.GetString17(), StringTable.GetString18(), StringTable.GetString19());
			add(StringTable.GetString20(), StringTable.GetString21(), StringTable.GetString22());
			add(StringTable.GetString23(), StringTable.GetString24(), StringTable.GetString25());
			add(StringTable.GetString26(), StringTable.GetString27(), StringTable.GetString28());
			add(StringTable.GetString29(), StringTable.GetString30(), StringTable.GetString31());
			add(StringTable.GetString32(), StringTable.GetString33(), StringTable.GetString34());
			add(StringTable.GetString35(), StringTable.GetString36(), StringTable.GetString37());
			add(StringTable.GetString38(), StringTable.GetString39(), StringTable.GetString40());
			add(StringTable.GetString41(), StringTable.GetString42(), StringTable.GetString43());
			add(StringTable.GetString44(), StringTable.GetString45(), StringTable.GetString46());
			add(StringTable.GetString47(), StringTable.GetString48(), StringTable.GetString49());
			add(StringTable.GetString50(), StringTable.GetString51(), StringTable.GetString52());
			add(StringTable.GetString53(), StringTable.GetString54(), StringTable.GetString55());
			add(StringTable.GetString56(), StringTable.GetString57(), StringTable.GetString58());
			add(StringTable.GetString59(), StringTable.GetString60(), StringTable.GetString61());
			add(StringTable.GetString62(), StringTable.GetString63(), StringTable.GetString64());
			add(StringTable.GetString65(), StringTable.GetString66(), StringTable.GetString67());
			add(StringTable.GetString68(), StringTable.GetString69(), StringTable.GetString70());
			add(StringTable.GetString71(), StringTable.GetString72(), StringTable.GetString73());
			add(StringTable.GetString74(), StringTable.GetString75(), StringTable.GetString76());
			add(StringTable.GetString77(), StringTable.GetString78(), StringTable.GetString79());
			add(StringTable.GetString80(), StringTable.GetString81(), StringTable.GetString82());
			add(StringTable.GetString83(), StringTable.GetString84(), StringTable.GetString85());
			add(StringTable.GetString86(), StringTable.GetString87(), StringTable.GetString88());
			add(StringTable.GetString89(), StringTable.GetString90(), StringTable.GetString91());
			add(StringTable.GetString92(), StringTable.GetString93(), StringTable.GetString94());
			add(StringTable.GetString95(), StringTable.GetString96(), StringTable.GetString97());
			add(StringTable.GetString98(), StringTable.GetString99(), StringTable.GetString100());
			add(StringTable.GetString101(), StringTable.GetString102(), StringTable.GetString103());
			add(StringTable.GetString104(), StringTable.GetString105(), StringTable.GetString106());
			add(StringTable.GetString107(), StringTable.GetString108(), StringTable.GetString109());
			add(StringTable.GetString110(), StringTable.GetString111(), StringTable.GetString112());
			add(StringTable.GetString113(), StringTable.GetString114(), StringTable.GetString115());
			add(StringTable.GetString116(), StringTable.GetString117(), StringTable.GetString118());
			add(StringTable.GetString119(), StringTable.GetString120(), StringTable.GetString121());
			add(StringTable.GetString122(), StringTable.GetString123(), StringTable.GetString124());
			add(StringTable.GetString125(), StringTable.GetString126(), StringTable.GetString127());
			add(StringTable.GetString128(), StringTable.GetString129(), StringTable.GetString130());
			add(StringTable.GetString131(), StringTable.GetString132(), StringTable.GetString133());
			add(StringTable.GetString134(), StringTable.GetString135(), StringTable.GetString136());
			add(StringTable.GetString137(), StringTable.GetString138(), StringTable.GetString139());
			add(StringTable.GetString140(), StringTable.GetString141(), StringTable.GetString142());
			add(StringTable.GetString143(), StringTable.GetString144(), StringTable.GetString145());
			add(StringTable.GetString146(), StringTable.GetString147(), StringTable.GetString148());
			add(StringTable.GetString149(), StringTable.GetString150(), StringTable.GetString151());
			add(StringTable.GetString152(), StringTable.GetString153(), StringTable.GetString154());
			add(StringTable.GetString155(), StringTable.GetString156(), StringTable.GetString157());
			add(StringTable.GetString158(), StringTable.GetString159(), StringTable.GetString160());
		}

		public EECParameters getECParameters()
		{
			return ecParameters;
		}

		public Asn1ObjectIdentifier getCurveOid()
		{
			return curveOid;
		}

		/// <summary>
		/// name is read only by the name lookup; curveOid and ecParameters are also exposed through
		/// the getters above.
		/// </summary>
		readonly string name;
		readonly Asn1ObjectIdentifier curveOid;
		readonly EECParameters ecParameters;

		/// <summary>
		/// Filled only by add during type initialization, which the runtime runs once, so the
		/// lookups below only read it.
		/// </summary>
		static List<NamedCurve> knownCurves = new List<NamedCurve>();

		/// <summary>
		/// Matches when a stored name contains the argument as a substring, so a partial name
		/// returns the first registered curve containing it. For example, "256" returns the
		/// earliest curve whose name includes "256". An empty argument matches the first curve, and
		/// a null argument makes string.Contains throw ArgumentNullException.
		/// </summary>
		public static NamedCurve getCurveParametersFromName(String name)
		{
			foreach (NamedCurve curve in knownCurves)
			{
				if (curve.name.Contains(name))
					return curve;
			}

			throw new ESYAException("Unknown curve!");
		}

		/// <summary>
		/// Compares with EECParameters.Equals, so whether two separately built parameter objects
		/// match depends on how that type defines equality.
		/// </summary>
		public static NamedCurve getCurveByECParameters(EECParameters ecParameters)
		{
			foreach (NamedCurve curve in knownCurves)
			{
				if (curve.ecParameters.Equals(ecParameters))
					return curve;
			}

			throw new ESYAException("Unknown curve!");
		}

		/// <summary>
		/// Compares with Asn1ObjectIdentifier.Equals and returns the first registered curve whose
		/// OID matches.
		/// </summary>
		public static NamedCurve getCurveParametersFromOid(Asn1ObjectIdentifier curveOid)
		{
			foreach (NamedCurve curve in knownCurves)
			{
				if (curve.curveOid.Equals(curveOid))
					return curve;
			}

			throw new ESYAException("Unknown curve!");
		}
	}
}
