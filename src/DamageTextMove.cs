/*
 * Animates one floating damage number. On start it pushes the object upward through its Rigidbody,
 * schedules its destruction after two seconds, and sets the value, colour and size from
 * ClickScreen and DataCtrl; after that, every frame fades the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamageTextMove : MonoBehaviour
{
    private Rigidbody rb;
    private float xPos, yPos;

    private void Start()
    {
        rb = GetComponent<Rigidbody>();
        AddForce();
        Destroy();
        UpdateDamageText();
    }

    private void AddForce()
    {
        rb.AddForce(new Vector3(0, 7f, 0), ForceMode.Force);
    }

    private void Destroy()
    {
        // The object lives two seconds, but the fade in Update takes the alpha from 1 to 0 in
        // about one second, so the text is invisible for its last second.
        Destroy(gameObject, 2f);
    }

    private void UpdateDamageText()
    {
        // Shows attackSum times attackValue with thousands grouping; for example, 1500 × 2
        // displays as "3,000".
        gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", ClickScreen.clickScreen.attackSum * ClickScreen.clickScreen.attackValue);

        if (DataCtrl.dataCtrl.isCritical == 0)
        {
            gameObject.GetComponent<Text>().color = Color.white;
        }

        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
            {
                gameObject.GetComponent<Text>().color = Color.red;
            }

            else if(DataCtrl.dataCtrl.isSuperCritical == 1)
            {
                gameObject.GetComponent<Text>().color = Color.green;
            }
        }

        // While the critical chance is below the cap, critical hits use size 80 and other hits 60;
        // once it reaches the cap, the super critical result decides instead; with both at the
        // cap, every number uses 60.
        if(DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
        {
            if(DataCtrl.dataCtrl.isCritical == 0)
            {
                gameObject.GetComponent<Text>().fontSize = 60;
            }
            else
            {
                gameObject.GetComponent<Text>().fontSize = 80;
            }
        }
        else if (DataCtrl.dataCtrl.superCriticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
        {
            if(DataCtrl.dataCtrl.isSuperCritical == 0)
            {
                gameObject.GetComponent<Text>().fontSize = 60;
            }
            else
            {
                gameObject.GetComponent<Text>().fontSize = 80;
            }
        }
        else
        {
            gameObject.GetComponent<Text>().fontSize = 60;
        }
    }

    void Update()
    {
        Text LerpText = this.gameObject.GetComponent<Text>();
        // Lowers the alpha by deltaTime each frame, so a fully opaque number becomes transparent
        // after about one second.
        LerpText.color = LerpText.color - new Color(0, 0, 0, 1 * Time.deltaTime);
    }
}
