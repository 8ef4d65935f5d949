/*
 * Switches the factory scene between sky presets. SetAmbiance first turns off every light shaft,
 * the night lights and the moon. It then uses the sky type, and whether the weather is rain, to
 * pick a skybox material and to enable one directional light by its GameObject name. Last, it
 * turns back on the shaft, night lights or moon that the preset needs. Awake publishes the
 * component through the static instance field.
 */
using System.Collections.Generic;
using UnityEngine;

public class FactoryAmbianceManager : MonoBehaviour
{
    public static FactoryAmbianceManager instance;
    public List<GameObject> nightLights;
    public List<GameObject> directionalLights;
    public MeshRenderer skyBox;

    public GameObject lightShaftRedSky;
    public GameObject lightShaftNight;
    public GameObject lightShaftDay;

    [Header("Skyboxes Materials")]
    public Material red_Sky;
    public Material dayRain_Sky;
    public Material nightRain_Sky;
    public Material sunsetRain_Sky;
    public Material moonlightRain_Sky;
    public Material day_Sky;
    public Material night_Sky;
    public Material sunset_Sky;
    public Material moonlight_Sky;

    public GameObject moon;


    public void SetAmbiance(SkyType sky, WeatherType weather = WeatherType.None, bool doLerp = false)
    {
        // Resetting everything first means each case only turns on what it uses, so a preset that
        // enables no shaft, such as rainy sunset, ends with none.
        lightShaftRedSky.SetActive(false);
        lightShaftNight.SetActive(false);
        lightShaftDay.SetActive(false);
        EnableNightLights(false);
        moon.SetActive(false);

        switch (sky)
        {
            case SkyType.Night:
                EnableNightLights(true);
                SetDirectionalLight("dLight_night");
                lightShaftNight.SetActive(true);
                if(weather == WeatherType.Rain)
                {
                    skyBox.material = nightRain_Sky;
                }
                else
                {
                    skyBox.material = night_Sky;
                }
                break;

            case SkyType.MoonLight:
                EnableNightLights(true);
                SetDirectionalLight("dLight_moonlight");
                lightShaftNight.SetActive(true);
                if (weather == WeatherType.Rain)
                {
                    skyBox.material = moonlightRain_Sky;
                }
                else
                {
                    skyBox.material = moonlight_Sky;
                }
                moon.SetActive(true);
                break;

            // Red sky ignores the weather, so rain still gives the plain red skybox.
            case SkyType.RedSky:
                SetDirectionalLight("dLight_red");
                skyBox.material = red_Sky;
                lightShaftRedSky.SetActive(true);
                break;

            case SkyType.Sunset:
                if (weather == WeatherType.Rain)
                {
                    SetDirectionalLight("dLight_sunsetRain");
                    skyBox.material = sunsetRain_Sky;
                }
                else
                {
                    SetDirectionalLight("dLight_sunset");
                    skyBox.material = sunset_Sky;
                    lightShaftDay.SetActive(true);
                }
                break;

            // Any sky value not matched above is drawn as day, with or without rain.
            default:
                if (weather == WeatherType.Rain)
                {
                    SetDirectionalLight("dLight_dayRain");
                    skyBox.material = dayRain_Sky;
                }
                else
                {
                    SetDirectionalLight("dLight_day");
                    skyBox.material = day_Sky;
                    lightShaftDay.SetActive(true);
                }
                break;
        }
    }

    public void Awake()
    {
        // If several managers run Awake, the field holds the last one.
        instance = this;
    }

    public void SetDirectionalLight(string newLight)
    {
        // Exactly one light stays on only when exactly one listed GameObject has that name. An
        // unmatched name turns every directional light off, and duplicate names all turn on.
        foreach(GameObject go in directionalLights)
        {
            if(go.name == newLight)
            {
                go.SetActive(true);
            }
            else
            {
                go.SetActive(false);
            }
        }
    }

    public void EnableNightLights(bool onOff)
    {
        // The flag applies to the whole list at once, and SetAmbiance calls this with false before
        // each preset.
        foreach(GameObject go in nightLights)
        {
            go.SetActive(onOff);
        }
    }
}
