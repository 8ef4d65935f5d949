/*
 * A serializable container for settings and progress values, kept as public int fields plus eight
 * string commands tied to the F1 to F8 keys. getStringList gathers the command strings in key
 * order, and getIntList uses reflection to read every public int field into one list. Code that
 * reads that list by index depends on how many public int fields exist and the order in which
 * reflection returns them.
 */
using System;

using System.Collections.Generic;

[System.Serializable]
public class Config
{

    public int quality;
    public int motionBlur;
    public int subtitles;
    public int voicesLangage;
    public int camSensibility;
    public int langageID;
    public int autoConnexionLC;
    public int lyokoOnStartup;
    public int mazeOnStartup;
    public int garageAndSkidOnStartup;
    public int costumes;


    /// <summary>
    /// Each command starts as string.Empty, so a new instance hands no null to getStringList unless
    /// a field is later assigned null.
    /// </summary>
    public string F1command = string.Empty;
    public string F2command = string.Empty;
    public string F3command = string.Empty;
    public string F4command = string.Empty;
    public string F5command = string.Empty;
    public string F6command = string.Empty;
    public string F7command = string.Empty;
    public string F8command = string.Empty;

    /// <summary>
    /// Adding, removing or retyping any public int field changes the length of getIntList's result
    /// and can shift the index of every field after it.
    /// </summary>
    public int franzHopperAlive;
    public int aelitaOnStartup;
    public int oddOnStartup;
    public int ulrichOnStartup;
    public int yumiOnStartup;
    public int williamOnStartup;
    public int lyokoTeamOnStartup;
    public int earthCodeResolved;
    public int earthTroubles;
    public int dnaFusion;
    public int matercodeCarthage;
    public int diaryDecyphered;
    public int xanaAttackOnStartup;
    public int xanaInitiativeLevel;
    public int xanaRandomMonster;
    public int xanaMilitaryLaserSat;
    public int xanaMeteore;
    public int xanaHumanXanatif;
    public int xanaNonHumanXanatif;
    public int xanaPowerPlantOverload;
    public int xanaZombification;
    public int xanaWeatherDisaster;
    public int xanaElectricSphere;
    public int xanaToxicGaz;
    public int xanaPoltergeist;
    public int xanaMonsterMat;
    public int xanaDnaManipulation;
    public int xanaVirtManipulation;
    public int xanaVehicleManipulation;
    public int xanaGarageAttacks;
    public int xanaSectorAttacks;
    public int xanaCoreAttacks;
    public int xanaSeaMonsterQuantity;
    public int xanaScyphozoaXanafie;
    public int xanaScyphozoaSteal;
    public int xanaScyphozoaDrain;
    public int xanaGuardianUse;
    public int xanaPolymorphUse;
    public int xanaKolossusUse;
    public int xanaKalamarUse;
    public int xanaFirewall;
    public int xanaDigitalSeaRise;
    public int xanaDoubleTower;
    public int xanaReplikaQuantity;
    // The volumes stand where SavedPreferences declares them: getIntList gives the int fields in
    // this order and LoadPreferencesFromXML hands them to LevelPreference.liste by index.
    public int musicVolume = 80;
    /// <summary>
    /// These defaults apply only to a newly constructed instance; a loaded copy keeps whatever
    /// values it was given.
    /// </summary>
    public int sfxVolume = 80;
    public int voiceVolume = 80;
    public int holomapNoise;
    public int difficultyLevel;
    public int countdownDesign;
    public int firstlaunchFinished;
    public int tutoOnboardingFinished;
    public int tutoCommandsFinished;
    public int tutoCamMapFinished;
    public int tutoOldCommandsFinished;
    public int lastDeletedNewsID;
    public int totalGamesPlayed;

    public List<string> getStringList()
    {
        List<string> returnList = new List<string>();
        // The order of arguments fixes the order of the list, so index 0 is F1command and index 7
        // is F8command.
        returnList.AddMany(F1command, F2command, F3command, F4command, F5command, F6command, F7command, F8command);
        return returnList;
    }

    public List<int> getIntList()
    {
        // GetFields with no arguments lists public fields only, so a private or protected int
        // field would never reach the returned list.
        System.Reflection.FieldInfo[] baseFields = this.GetType().GetFields();

        List<int> returnList = new List<int>();
        foreach (System.Reflection.FieldInfo fieldInfo in baseFields)
        {
            // The type must be exactly int, so fields of type long, bool, string or List are
            // skipped rather than converted.
            if (fieldInfo.FieldType == typeof(int))
            {
                int value = (int)fieldInfo.GetValue(this);
                returnList.Add(value);
            }
        }
        return returnList;
    }
}
