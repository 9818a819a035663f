using UnityEngine;

public class BugManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        MaxStageSetting();
    }

    void MaxStageSetting()
    {
        if (DataCtrl.dataCtrl.stageLv >= 30)
        {
            DataCtrl.dataCtrl.stageLv = 30;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
