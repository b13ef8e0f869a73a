/*
 * Moves a planet body under the summed pull of every other registered planet. Start needs InitInfo
 * to have run, since it copies mass, velocity and position from that record. Each Update adds
 * force from the shared PlanetController list, then writes the rigidbody's position and velocity
 * back into the record so other planets read current values.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlanetBehaviour : MonoBehaviour {

    Rigidbody2D _rb;

    PlantInfo _info;

    void Start () 
    {
        _rb = GetComponent<Rigidbody2D>();
        _rb.mass = _info.M;
        _rb.velocity = _info.V;
        _rb.position = _info.P;
    }

    void Update () 
    {
        CheckForceByPosition();
    }

    public void InitInfo(PlantInfo info)
    {
        _info = info;
    }

    void CheckForceByPosition()
    {
        _rb.AddForce(GenForceByPosition() * _info.M * Time.deltaTime);
   }

    Vector2 GenForceByPosition()
    {
        Vector2 partPos = gameObject.transform.position;
        Vector2 totalForce = Vector2.zero; //计算出来的全部力

        List<PlantInfo> planetInfos = PlanetController.GetInstance().PlanetInfos;

        foreach(PlantInfo planetInfo in planetInfos)
        {
            if (planetInfo == _info) {

                continue;
            }
            // 计算
            Vector2 forceDir = planetInfo.P - partPos;
            float forceDis = Vector2.SqrMagnitude(forceDir);

            // Pull per unit mass is M / r² along the unit direction, so a mass of 4 at distance 2
            // gives 1. CheckForceByPosition then scales it by this body's own mass and
            // Time.deltaTime.
            float dirF = planetInfo.M / forceDis;
            totalForce += dirF * forceDir.normalized;
        }

        // 同步
        _info._p = _rb.position;
        _info._v = _rb.velocity;

        return totalForce;
    }
}

// 将星球信息封装在这里
public class PlantInfo
{
    public float _m;
    public Vector2 _p;
    public Vector2 _v;

    public PlantInfo(float m,Vector2 p,Vector2 v)
    {
        _m = m;
        _p = p;
        _v = v;
    }

    public float M{ get{ return _m; }  }
    public Vector2 P { get { return _p; } }
    public Vector2 V { get { return _v; } }
}
