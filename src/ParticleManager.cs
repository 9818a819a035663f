/*
 * Spawns one hit-effect prefab per landed hit and drops it at a random spot inside the image area
 * of the enemy being struck. The prefab is chosen from DataCtrl's critical, super-critical and
 * attack-buff flags, so HitParticleEffect must run after those flags are set for the current hit.
 * The parent is the current stage's monster area. In a boss fight it is one of six boss areas tied
 * to specific stages, with the monster area used for any other stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class ParticleManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the single instance in the scene; other scripts reach the spawner through
    /// it.
    /// </summary>
    public static ParticleManager particleManager;
    private void Awake()             { particleManager = this; }
    public GameObject HitParticle;
    public GameObject AttackBuffHit;
    public GameObject CriticalParticle;
    public GameObject SuperCriticla;
    /// <summary>
    /// Indexed by currentStage minus one, so stages 1 to 30 each need their own area here.
    /// </summary>
    public Image[] MonsterParticleArea = new Image[30];
    /// <summary>
    /// One slot per boss stage handled below: indices 0 to 5 map to stages 1, 2, 3, 6, 14 and 30.
    /// </summary>
    public Image[] BossParticleArea = new Image[6];
    private GameObject instance;
    private int randomPos;


    public void HitParticleEffect()
    {
        //HitParticleSpawn
        if (DataCtrl.dataCtrl.isCritical == 0)
        {
            // A normal hit picks its prefab by adsAttckBuff: 1 gives the plain hit effect, 5 the
            // buffed one.
            if (DataCtrl.dataCtrl.adsAttckBuff == 1)
                instance = Instantiate(HitParticle);
            else if (DataCtrl.dataCtrl.adsAttckBuff == 5)
                instance = Instantiate(AttackBuffHit);
        }
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            // Super-critical is checked only inside the critical branch, so it has no effect
            // unless isCritical is also 1.
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
                instance = Instantiate(CriticalParticle);
            else if (DataCtrl.dataCtrl.isSuperCritical == 1)
                instance = Instantiate(SuperCriticla);
        }


        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            // Passing false keeps the prefab's local transform relative to the new parent instead
            // of preserving its world position.
            instance.transform.SetParent(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].transform, false);
            // The float Random.Range gives x between minus and plus the area's width and y between
            // minus and plus its height. A 100 by 60 area gives x in -100..100 and y in -60..60.
            instance.transform.localPosition = new Vector3(Random.Range(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.width, -MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.width), Random.Range(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.height, -MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.height), 0);
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            // Only these six stages have a dedicated boss area: the stage 2 boss uses index 1, the
            // stage 6 boss index 3, and so on.
            if(DataCtrl.dataCtrl.currentStage == 1)
            {
                instance.transform.SetParent(BossParticleArea[0].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[0].rectTransform.rect.width, -BossParticleArea[0].rectTransform.rect.width), Random.Range(BossParticleArea[0].rectTransform.rect.height, -BossParticleArea[0].rectTransform.rect.height), 0);

            }
            else if (DataCtrl.dataCtrl.currentStage == 2)
            {
                instance.transform.SetParent(BossParticleArea[1].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[1].rectTransform.rect.width, -BossParticleArea[1].rectTransform.rect.width), Random.Range(BossParticleArea[1].rectTransform.rect.height, -BossParticleArea[1].rectTransform.rect.height), 0);

            }
            else if (DataCtrl.dataCtrl.currentStage == 3)
            {
                instance.transform.SetParent(BossParticleArea[2].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[2].rectTransform.rect.width, -BossParticleArea[2].rectTransform.rect.width), Random.Range(BossParticleArea[2].rectTransform.rect.height, -BossParticleArea[2].rectTransform.rect.height), 0);

            }
            else if (DataCtrl.dataCtrl.currentStage == 6)
            {
                instance.transform.SetParent(BossParticleArea[3].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[3].rectTransform.rect.width, -BossParticleArea[3].rectTransform.rect.width), Random.Range(BossParticleArea[3].rectTransform.rect.height, -BossParticleArea[3].rectTransform.rect.height), 0);

            }
            else if (DataCtrl.dataCtrl.currentStage == 14)
            {
                instance.transform.SetParent(BossParticleArea[4].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[4].rectTransform.rect.width, -BossParticleArea[4].rectTransform.rect.width), Random.Range(BossParticleArea[4].rectTransform.rect.height, -BossParticleArea[4].rectTransform.rect.height), 0);

            }
            else if (DataCtrl.dataCtrl.currentStage == 30)
            {
                instance.transform.SetParent(BossParticleArea[5].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(BossParticleArea[5].rectTransform.rect.width, -BossParticleArea[5].rectTransform.rect.width), Random.Range(BossParticleArea[5].rectTransform.rect.height, -BossParticleArea[5].rectTransform.rect.height), 0);

            }
            else
            {
                // A boss on any other stage falls back to that stage's monster area, using the
                // same currentStage minus one index.
                instance.transform.SetParent(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].transform, false);
                instance.transform.localPosition = new Vector3(Random.Range(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.width, -MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.width), Random.Range(MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.height, -MonsterParticleArea[DataCtrl.dataCtrl.currentStage - 1].rectTransform.rect.height), 0);
            }
        }
    }
}
