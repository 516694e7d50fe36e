/*
 * Holds a shared 0–100 float gauge and mirrors it every frame into an Image fill as soviethp over
 * sovietmax; Start sets 80, so the bar opens 0.8 full. Other classes lower the gauge, flooring it
 * at 0. The methods here raise it, capped at 100, and push Diplomacy's USA voltage up, capped at
 * 10.
 */
using UnityEngine;
using UnityEngine.UI;
public class Influence : MonoBehaviour
{
    public Image sovietbar;
    static public float sovietmax;
    static public float soviethp;
    private void Start()
    {
        sovietmax = 100.0f;
        soviethp = 80.0f;
    }
    private void Update()
    {
        sovietbar.fillAmount = soviethp / sovietmax;
    }
    /// <summary>
    /// Costs 10 political points without a balance check.
    /// </summary>
    public void ArmedRace()
    {
        Parameters.politicspoints -= 10;
        Diplomacy.usavoltage += 1;
        if (Diplomacy.usavoltage >= 10)
        {
            Diplomacy.usavoltage = 10;
        }
    }
    public void EvilEmpireProtest()
    {
        Parameters.politicspoints += 10;
        soviethp += 5;
        if (soviethp >= 100.0f)
        {
            soviethp = 100.0f;
        }
        Diplomacy.usavoltage += 1;
        if (Diplomacy.usavoltage >= 10)
        {
            Diplomacy.usavoltage = 10;
        }
    }
    public void EvilEmpireCohesion()
    {
        soviethp += 5;
        if (soviethp >= 100.0f)
        {
            soviethp = 100.0f;
        }
        Diplomacy.ussrtrading += 1;
        if (Diplomacy.ussrtrading >= 10)
        {
            Diplomacy.ussrtrading = 10;
        }
        Diplomacy.usarelationships -= 1;
        if (Diplomacy.usarelationships <= 0)
        {
            Diplomacy.usarelationships = 0;
        }
        Diplomacy.usavoltage += 1;
        if (Diplomacy.usavoltage >= 10)
        {
            Diplomacy.usavoltage = 10;
        }
    }
}
