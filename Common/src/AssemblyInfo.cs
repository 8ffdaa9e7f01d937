using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 어셈블리와 관련된 일반 정보는 다음과 같은 특성 집합을 통해 제어됩니다.
// 어셈블리와 관련된 정보를 수정하려면
// 이 특성 값들을 변경하십시오.
[assembly: AssemblyTitle("DALRARIX")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("DALRARIX")]
[assembly: AssemblyCopyright("Copyright ©  2011")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// ComVisible을 false로 설정하면 이 어셈블리의 형식이 COM 구성 요소에 표시되지 않습니다.
// 이 어셈블리의 형식에 액세스해야 하는 경우
// 해당 형식에 대해 ComVisible 특성을 true로 설정하십시오.
[assembly: ComVisible(true)]

// 이 프로젝트가 COM에 노출되는 경우 다음 GUID는 typelib의 ID를 나타냅니다.
[assembly: Guid("e7190198-f298-4037-bfd0-cb31c6b936be")]

// 어셈블리의 버전 정보는 다음 네 가지 값으로 구성됩니다.
//
//      기본 버전
//      보조 버전 
//      빌드 번호
//      수정 버전
//
[assembly: AssemblyVersion("1.0.7711.17315")]
