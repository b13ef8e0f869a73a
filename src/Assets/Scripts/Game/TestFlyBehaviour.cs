/*
 * Flies a rigidbody with the keyboard and pulls it toward every planet in the shared
 * PlanetController list. FixedUpdate turns A/D, W/S and J/L into relative forces and torque of 10,
 * taking A over D, W over S and J over L when both keys are held, then adds gravity. AddPlanet
 * spawns a planet prefab, hands it its record before its Start runs and registers the record.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestFlyBehaviour :MonoBehaviour {

    public UnityEngine.Object planetPre;

    Rigidbody2D _rb;

    float _force;

    const float _G = 6.67408E-11f;
    float _m1;
    Vector2 _p1;

    PlantInfo[] plantInfoArray;

    void Start () 
    {
        _rb = GetComponent<Rigidbody2D>();
        _rb.inertia = 20;
        _force = 10;
    }

    void AddPlanet(PlantInfo info)
    {
        GameObject go = Instantiate(planetPre, new Vector3(info.P.x,info.P.y), Quaternion.identity) as GameObject;

        go.GetComponent<PlanetBehaviour>().InitInfo(info);

        PlanetController.GetInstance().AddPlanetInfo(info);
    }

    void Update () 
    {
	}

    void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.A))
        {
            _rb.AddRelativeForce(_force * Vector2.left);
        }
        else if (Input.GetKey(KeyCode.D))
        {
            _rb.AddRelativeForce(_force * Vector2.right);
        }

        if (Input.GetKey(KeyCode.W))
        {
            _rb.AddRelativeForce(_force * Vector2.up);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            _rb.AddRelativeForce(_force * Vector2.down);
        }

        if (Input.GetKey(KeyCode.J))
        {
            _rb.AddTorque(_force);
        }
        else if (Input.GetKey(KeyCode.L))
        {
            _rb.AddTorque(-_force);
        }

        CheckForceByPosition();
    }

    void CheckForceByPosition()
    {
        // The M / r² sum is multiplied by this body's mass and the gravitational constant. A
        // planet of mass 1e12 ten units away pulls a body of mass 1 with 1e12 / 100 × 6.67e-11 ≈
        // 0.67.
        Vector2 forceDir = GenForceByPosition() * _rb.mass * _G;

        _rb.AddForce(forceDir);
    }

    Vector2 GenForceByPosition()
    {
        Vector2 totalForce = Vector2.zero; //计算出来的全部力

        List<PlantInfo> planetInfos = PlanetController.GetInstance().PlanetInfos;

        foreach(PlantInfo planetInfo in planetInfos)
        {
            Vector2 forceDir = planetInfo.P - _rb.position;
            float forceDis = forceDir.sqrMagnitude;

            float dirF = planetInfo.M / forceDis;
            totalForce +=  dirF * forceDir.normalized;
        }

        return totalForce;
    }
}
