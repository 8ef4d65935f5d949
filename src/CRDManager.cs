/*
 * Resolves a target given as a guide, warrior, vehicle, territory, tower number, name string or
 * raw Vector3 into a display name, an optional territory, tower, warrior or vehicle, and two
 * Vector3 positions. Each static c overload packs its arguments into an object array for the
 * private Create method, which walks them in order on a fresh instance. Later values read the
 * territory left by earlier ones, so a territory must come before a tower number or emplacement
 * name. Callers then read the result through the Get methods.
 */
using UnityEngine;

public class CRDManager
{

    /// <summary>
    /// Territory of the target; set to null when a warrior's IsVirt or a vehicle's IsMater check is
    /// false.
    /// </summary>
    private Territoire tr;
    
    /// <summary>
    /// Display name; every matching branch overwrites it, so with several inputs the last match
    /// wins.
    /// </summary>
    private string ObjectName;

    /// <summary>
    /// Set only by the tower-number, superscan and tower-emplacement paths.
    /// </summary>
    private Tour tour;
    private LyokoGuerrier lgu;

    private Overvehicule overv;
    private SeaVehicle seav;

    /// <summary>
    /// Stays at zero unless a branch sets it, which matters for the territory branches in Create.
    /// </summary>
    private Vector3 XYZloc = new Vector3(0, 0, 0);

    /// <summary>
    /// Filled from GetCrdToVirt of a guide, tower or element, or from a Vector3 input.
    /// </summary>
    private Vector3 XYZvirt = new Vector3(0, 0, 0);

    public Tour GetTour() {
		return tour; //if Tour not null so it's a tour
	}

    /// <summary>
    /// Tower numbers are 1-based: tourNum 2 picks t.listeTours[1]. A null t throws inside Create.
    /// </summary>
    public static CRDManager c(Territoire t, int tourNum) {
        CRDManager cRDManager = new CRDManager();
        return cRDManager.Create(new object[] { t, tourNum });
    }

    public Territoire GetTerritoire() {
        //Sometimes you just have the targetted sector and not a specific object
        
        return tr; 
        
    }

    public Overvehicule GetOverVehicle() {
        return overv;
    }

    /// <summary>
    /// The string is resolved first; the Vector3 then overwrites both positions and replaces the
    /// name with the vector's text, keeping the territory and sea vehicle but clearing the warrior
    /// and over vehicle references.
    /// </summary>
    public static CRDManager c(string territoire_Lguerrier_Vehicle, Vector3 v3) {
        return new CRDManager().Create(new object[] { territoire_Lguerrier_Vehicle, v3 });
    }

    /// <summary>
    /// The territory sets tr and a name, then the Vector3 replaces the name with its text and sets
    /// both positions.
    /// </summary>
    public static CRDManager c(Territoire t, Vector3 v3) {
        return new CRDManager().Create(new object[] { t, v3 });
    }

    /// <summary>
    /// Passes the warrior's guide, so Create takes the guide branch and the name, territory and
    /// both positions come from the guide.
    /// </summary>
    public static CRDManager c(LyokoGuerrier lguerrier) {
        return new CRDManager().Create(new object[] { lguerrier.GetGuide() });
    }

    /// <summary>
    /// Looks the stored name up as a territory and returns its translated name when found,
    /// otherwise the stored name unchanged.
    /// </summary>
    public string GetObjectName(bool AndTranslateIfPossible = false) {
        //to get the translate name of a sector for instance
        if (Territoire.getByName(ObjectName) != null) {

            return Territoire.getByName(ObjectName).GetNomTraduit();
        }
        return ObjectName;
    }

    public Vector3 GetXYZvirt() {
        return XYZvirt;
    }

    /// <summary>
    /// Must be an exact LyokoGuide, since Create compares runtime types with == rather than is.
    /// </summary>
    public static CRDManager c(LyokoGuide lyokoguide)
    {

        return new CRDManager().Create(new object[] { lyokoguide });
       
    }

    public Vector3 GetXYZloc()
    {
		return XYZloc; //getLocalCrd
	}

    /// <summary>
    /// E.g. a territory name with tourNum 1 selects that territory's first tower; if the string
    /// leaves tr null, the number is ignored.
    /// </summary>
    public static CRDManager c(string territoire_Lguerrier_Vehicle, int tourNum) {
        return new CRDManager().Create(new object[] { territoire_Lguerrier_Vehicle, tourNum });
    }

    /// <summary>
    /// Values are matched by exact runtime type, so subclasses other than TerritoireCarthage fall
    /// through. State carries across values: tr from an earlier value enables the int and
    /// emplacement branches.
    /// </summary>
    private CRDManager Create(params object[] objL)
	{
        // A null element throws here, because GetType is called on it; this covers c(GameObject)
        // without a LyokoGuide and c(string, string) with an unknown territory name.
        foreach (object newValue in objL) {
            Debug.Log("newValue " + newValue + " // " + newValue.GetType());
            if (newValue.GetType() == typeof(LyokoGuide)) {

                LyokoGuide newLyokoGuide = newValue as LyokoGuide;

                ObjectName = newLyokoGuide.nom;
                tr = newLyokoGuide.GetTerritoire();

                XYZvirt = newLyokoGuide.GetCrdToVirt();
                XYZloc = newLyokoGuide.GetPosToVirt();

                Debug.Log("CRDManager_TargetLGuide " + newLyokoGuide.nom);
            } else {

				if(newValue.GetType() == typeof(LyokoGuerrier)) {

                    LyokoGuerrier LGvalue = newValue as LyokoGuerrier;
                    lgu = LGvalue;

					ObjectName = LGvalue.nom;

					if(LGvalue.IsVirt()) {
						tr = LGvalue.GetGuide().GetTerritoire();
                        

						XYZvirt = LGvalue.GetGuide().GetCrdToVirt(); 
						XYZloc = LGvalue.GetGuide().GetPosToVirt();
					} else {

                        tr = null;
                    }
                    Debug.Log("CRDManager_TargetLGuerrier " + ObjectName);
                } else {

                    

                    // Any value that is not a guide or warrior clears the warrior reference, and
                    // the over vehicle is cleared for anything past its branch; a string naming
                    // one sets it again further down.
                    lgu = null;

                    if(newValue.GetType() == typeof(Overvehicule)) {

						overv = newValue as Overvehicule;
						ObjectName = overv.nom;

						if(overv.IsMater()) {
							tr = overv.GetGuide().GetTerritoire();

                            

							XYZvirt = overv.GetGuide().GetCrdToVirt();
							XYZloc = overv.GetGuide().GetPosToVirt();

						} else {
							tr = null;
						}

					} else {

						overv = null;

						if(newValue.GetType() == typeof(Territoire) || newValue.GetType() == typeof(TerritoireCarthage)) {

							//to select exact crd
							tr = newValue as Territoire;
							ObjectName = tr.GetBasicName();

							// On a fresh instance XYZloc is still (0,0,0), so a territory alone
							// gives XYZvirt (0,0,0); XYZloc itself is left unchanged.
							XYZvirt = XYZloc;

						} else {

							// The number is 1-based: 3 reads listeTours[2]. Without a territory an
							// int falls through every later check and is ignored.
							if(tr != null && newValue.GetType() == typeof(int)) {

								int tourNum = (int)newValue;

								tour = tr.listeTours[tourNum - 1];
								XYZvirt = tour.GetCrdToVirt();
								XYZloc = tour.GetPosToVirt();

                            } else {

            					if(newValue.GetType() == typeof(string)) {

									ObjectName = newValue as string;

									// Both spellings select the tower currently shown by the
									// superscan and take the tower, positions and territory from
									// it.
									if(ObjectName == "superscant" || ObjectName == "tsuperscan") {
                                        int id = ActionsF.superscan.IDUniv_tour_aff;
                                        tour = Tour.getByID(id);

                                        XYZvirt = tour.GetCrdToVirt();
                                        XYZloc = tour.GetPosToVirt();
                                        tr = tour.GetTerritoire();

                                        // E.g. ID_de_secteur 0 gives "<translated territory> -
                                        // <word for tour>: 1".
                                        ObjectName = $"{tr.GetNomTraduit()} -  {MSG.GetWord("tour")}: {tour.ID_de_secteur + 1}";

                                        Debug.Log("CRDManager_TargetTourSuperscan");


                                    } else {
                                        // String lookups run in a fixed order: territory, warrior,
                                        // sea vehicle, over vehicle, then an emplacement of the
                                        // current territory; the first match wins.
                                        if(Territoire.IsATerritoire(newValue as string)) {
                                            Debug.Log("Territoire.IsATerritoire(newValue as String)");
                                            tr = Territoire.getByName(newValue as string);
                                            if (tr == null)
                                            {
                                                Debug.LogError("tr NOT FOUND for " + newValue);
                                            }
                                            ObjectName = tr.GetBasicName();

                                            XYZvirt = XYZloc;
                                        } else {
											// Territory and positions are taken only when IsVirt
											// is true; otherwise tr is cleared and the positions
											// keep earlier values.
											if (LyokoGuerrier.IsLyokoGuerrier(newValue as string)) {
                                                Debug.Log("LyokoGuerrier.IsLyokoGuerrier(newValue as String)");
                                                lgu = LyokoGuerrier.GetByName(newValue as string);
                                                ObjectName = lgu.nom;

												if(lgu.IsVirt()) {

													tr = lgu.GetGuide().GetTerritoire();

													XYZvirt = lgu.GetGuide().GetCrdToVirt();
													XYZloc = lgu.GetGuide().GetPosToVirt();

												} else {
													tr = null;
												}
											} else {
												if (SeaVehicle.isSeaVehicle(newValue as string)) {
                                                    Debug.Log("SeaVehicle.isSeaVehicle(newValue as String)");
                                                    seav = SeaVehicle.getByName(newValue as string);
                                                    ObjectName = seav.nom;

													if(seav.IsMater()) {

														tr = seav.GetGuide().GetTerritoire();

														XYZvirt = seav.GetGuide().GetCrdToVirt();
														XYZloc = seav.GetGuide().GetPosToVirt();

													} else {
														tr = null;
													}
												Debug.Log("CRDManager_TargetSeaV " + newValue.ToString());
                                                } else {
													if (Overvehicule.IsOverV(newValue as string)) {
                                                        Debug.Log("Overvehicule.IsOverV(newValue as String)");
                                                        overv = Overvehicule.getByName(newValue as string);
                                                        ObjectName = overv.nom;

														if(overv.IsMater()) {

															tr = overv.GetGuide().GetTerritoire();

															XYZvirt = overv.GetGuide().GetCrdToVirt();
															XYZloc = overv.GetGuide().GetPosToVirt();

														} else {
															tr = null;
														}
                                                        Debug.Log("CRDManager_TargetOverV " + newValue.ToString());
                                                    } else {
														// Reached only for names not matched above; they are
														// read as emplacement names inside the territory set
														// by an earlier value, as in c(t, name).
														if(tr != null) {
															
															string nT = newValue.ToString();

                                                            Debug.Log("testNewValueToString " + nT);
															
															// A name that resolves to a territory is logged as
															// an error and skipped with continue, leaving every
															// field as it was.
															if(Territoire.getByName(nT)) {
                                                                Debug.LogError("value shouldnn't be recognized as sector here");
                                                                continue;
                                                            }
															if(tr.GetEmplacementByName(nT) != null) {
																//Case in check in territory

																if (tr.GetEmplacementByName(nT).GetComponent<Tour>()) {
																	//if it's tour

																	nT = nT.Substring(4);

																	// The first four characters are stripped and the
																	// rest parsed as a 1-based tower number: a name such
																	// as "tour3" yields "3" and listeTours[2]; int.Parse
																	// throws if the rest is not a number.
																	tour = tr.listeTours[int.Parse(nT) - 1];

																	XYZvirt = tour.GetCrdToVirt();
																	XYZloc = tour.GetPosToVirt();

																	// The name keeps only the stripped number, not the
																	// territory.
																	ObjectName = MSG.GetWord("tour") + " " + nT;

                                                                    Debug.Log("CRDManager_TargetTour " + nT);

                                                                } else {
																	//if it's element

																	XYZloc = tr.GetEmplacementByName(nT).transform.localPosition;

																	// For a non-tower emplacement XYZloc is its local
																	// transform position and XYZvirt is read from its
																	// LyokoElement; with neither element component only
																	// a warning is logged and XYZvirt keeps its old
																	// value.
																	if (tr.GetEmplacementByName(nT).GetComponent<LyokoElement>() || tr.GetEmplacementByName(nT).GetComponent<CarthageElement>()) {
																		

                                                                        XYZvirt = tr.GetEmplacementByName(nT).GetComponent<LyokoElement>().GetCrdToVirt();

                                                                        Debug.Log("CRDManager_TargetEmplacement " + nT + " onSector " + tr.GetNomTraduit());

                                                                    } else { 
																		Debug.LogWarning("emplacement '" + nT + "' , it's lyokoElement hasn't been found");
                                                                    }
																}

															} else {
                                                                Debug.Log("tr.GetEmplacementByName(nT) " + nT + " is NULL");
                                                            }

														} else {
                                                            Debug.Log("No Sector in 1st value to test the 2nd value: " + newValue.ToString());
                                                        }
													}
												}
											}
										}
									}

								} else {

									// Any other type, including an int with no territory, is
									// ignored without a log.
									if(newValue.GetType() == typeof(Vector3)) {
                                        
                                        XYZvirt = (Vector3)(newValue);
                                        XYZloc = (Vector3)(newValue);
                                        ObjectName = XYZloc.ToString();

                                        Debug.Log("CRDManager_TargetVector3 " + newValue.ToString());
                                    }
								}
							}
						}
					}
				}
			}

		}


		// Returns the same instance so each factory can return it directly.
		return this;

	}

    /// <summary>
    /// The territory is looked up by name first, so an unknown name puts null in the array.
    /// </summary>
    public static CRDManager c(string territoireName, string nomEmplacement) {
        return new CRDManager().Create(new object[] { Territoire.getByName(territoireName), nomEmplacement });
    }

    public SeaVehicle GetSeaVehicle() {
        return seav;
    }

    public LyokoGuerrier GetLyokoGuerrier() {
        return lgu;
    }

    /// <summary>
    /// An element name gives that element's positions; a tower emplacement name gives the numbered
    /// tower.
    /// </summary>
    public static CRDManager c(Territoire t, string nomEmplacement) {
        return new CRDManager().Create(new object[] { t, nomEmplacement });
    }

    /// <summary>
    /// The GameObject must carry a LyokoGuide component; it is then resolved like c(LyokoGuide).
    /// </summary>
    public static CRDManager c(GameObject gb) {
        return new CRDManager().Create(new object[] { gb.GetComponent<LyokoGuide>() });
    }

    /// <summary>
    /// Passes the vehicle's guide, so the guide branch supplies the name, territory and positions
    /// rather than the vehicle object.
    /// </summary>
    public static CRDManager c(Overvehicule Overv) {
        return new CRDManager().Create(new object[] { Overv.GetGuide() });
    }

    /// <summary>
    /// A lone string has no earlier territory, so an emplacement name only logs "No Sector";
    /// superscan, territory, warrior and vehicle names resolve.
    /// </summary>
    public static CRDManager c(string s) {
        return new CRDManager().Create(new object[] { s });
    }
}
